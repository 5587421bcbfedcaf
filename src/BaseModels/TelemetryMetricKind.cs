/*
 * Holds the fixed snake_case strings that go into metric_kind to name a normalized telemetry
 * metric; each string value ends with its unit, either seconds or liters.
 */
namespace Elladex.Messaging.BaseModels;

/// <summary>
/// Normalized telemetry metric kinds carried in metric_kind.
/// </summary>
public static class TelemetryMetricKind
{
    public const string EngineOperatingHoursSeconds = "engine_operating_hours_seconds";
    public const string EngineHoursUnderLoadSeconds = "engine_hours_under_load_seconds";
    public const string EngineHoursIdleSeconds = "engine_hours_idle_seconds";

    /// <summary>Reserved.</summary>
    public const string EngineMode = "engine_mode";

    /// <summary>
    /// The event tests check that this exact string appears as the serialized metric_kind value.
    /// </summary>
    public const string FuelConsumedLiters = "fuel_consumed_liters";
}
