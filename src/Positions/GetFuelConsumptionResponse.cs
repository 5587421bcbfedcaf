using System.Text.Json.Serialization;

namespace Elladex.Messaging.TechMonitoring.Positions;

/// <summary>
/// Unlike most fields in these replies, litres has no JsonIgnore, so a null is written as explicit
/// null rather than dropped.
/// </summary>
public class GetFuelConsumptionResponse
{
    [JsonPropertyName("company_id")]
    public Guid CompanyId { get; set; }

    [JsonPropertyName("technique_id")]
    public Guid TechniqueId { get; set; }

    [JsonPropertyName("start_at_utc")]
    public DateTime StartAtUtc { get; set; }

    [JsonPropertyName("end_at_utc")]
    public DateTime EndAtUtc { get; set; }

    /// <summary>
    /// Litres consumed over the period.
    /// Null if the provider did not report fuel level.
    /// </summary>
    [JsonPropertyName("litres")]
    public decimal? Litres { get; set; }

    /// <summary>
    /// True when Litres are populated from real provider readings.
    /// False when consumption is not available for the
    /// company's active provider; consumers should fall back to manual entry.
    /// </summary>
    [JsonPropertyName("can_get_from_monitoring")]
    public bool CanGetFromMonitoring { get; set; }
}
