namespace Elladex.Messaging.TechMonitoring.Bindings;

/// <summary>Возможности привязки телематики к технике (битовая маска).</summary>
[Flags]
public enum MonitoringCapability
{
    /// <summary>
    /// Each flag is a distinct power of two so they combine; Track | TillageDepth is 5.
    /// </summary>
    None = 0,
    Track = 1,
    Fuel = 2,
    TillageDepth = 4,
    CombineBunker = 8,
    TaskImport = 16,
}
