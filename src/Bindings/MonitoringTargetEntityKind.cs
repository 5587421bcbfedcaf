namespace Elladex.Messaging.TechMonitoring.Bindings;

/// <summary>Тип сущности мониторинга (SF-MAPP-007).</summary>
public enum MonitoringTargetEntityKind
{
    /// <summary>
    /// These numbers differ from MappingEntityType, where Technique is 4 and AgriculturalMachinery
    /// is 5.
    /// </summary>
    Technique = 1,
    AgriculturalMachinery = 2,
}
