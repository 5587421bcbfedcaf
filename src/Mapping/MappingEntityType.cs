namespace Elladex.Messaging.TechMonitoring.Mapping;

/// <summary>
/// Numbering starts at 1, so a zero value is not a defined member.
/// </summary>
public enum MappingEntityType
{
    Field = 1,
    WorkStandard = 2,
    Task = 3,
    /// <summary>Связь внешнего объекта телематики с <c>techniques</c> плодородия.</summary>
    Technique = 4,
    /// <summary>Связь с <c>agricultural_machinery</c>.</summary>
    AgriculturalMachinery = 5,
}
