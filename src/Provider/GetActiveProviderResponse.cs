/*
 * Describes one company's provider state as a flat JSON object: numeric codes sit beside optional
 * display names, and the nullable fields carry WhenWritingNull so they are left out of the output
 * when unset.
 */
using System.Text.Json.Serialization;

namespace Elladex.Messaging.TechMonitoring.Provider;

public class GetActiveProviderResponse
{
    [JsonPropertyName("company_id")]
    public Guid CompanyId { get; set; }

    [JsonPropertyName("has_provider")]
    public bool HasProvider { get; set; }

    [JsonPropertyName("provider_type")]
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    public int? ProviderType { get; set; }

    [JsonPropertyName("provider_type_name")]
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    public string? ProviderTypeName { get; set; }

    /// <summary>
    /// Capabilities is a plain int with no nullable form, so it is always written, as 0 when never
    /// assigned.
    /// </summary>
    [JsonPropertyName("capabilities")]
    public int Capabilities { get; set; }

    [JsonPropertyName("readiness_status")]
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    public int? ReadinessStatus { get; set; }

    [JsonPropertyName("readiness_status_name")]
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    public string? ReadinessStatusName { get; set; }

    [JsonPropertyName("readiness_message")]
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    public string? ReadinessMessage { get; set; }

    [JsonPropertyName("readiness_checked_at")]
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    public DateTime? ReadinessCheckedAt { get; set; }

    /// <summary>
    /// IsReady defaults to true, so a response built without setting it reports ready even when
    /// ReadinessStatus is null.
    /// </summary>
    [JsonPropertyName("is_ready")]
    public bool IsReady { get; set; } = true;
}
