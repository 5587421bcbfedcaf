namespace Elladex.Messaging.TechMonitoring.Mapping;

/// <summary>Сущности платформы для мониторинга КСМ/прицеп (ответы SF-MAPP-007).</summary>
public enum MachineryEntityType
{
    /// <summary>
    /// These numbers differ from ExternalObjectKind, where FieldTool is 2 and Trailer is 3.
    /// </summary>
    FieldTool = 1,
    Trailer = 2,
}
