/*
 * Immutable request for a depth summary of one company from FromUtc to ToUtc, tagged with a
 * MessageType constant.
 */
using System.Text.Json.Serialization;
using Elladex.Messaging;

namespace Elladex.Messaging.TechMonitoring.Telemetry;

[MessageType(TechMonitoringMessageConstants.GetTelemetryDepthSummaryRequestType)]
public record GetTelemetryDepthSummaryRequest
{
    [JsonPropertyName("company_id")]
    public Guid CompanyId { get; init; }

    /// <summary>
    /// Both ids are nullable and left out of the JSON when null; nothing here stops both or neither
    /// from being set.
    /// </summary>
    [JsonPropertyName("technique_id")]
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    public Guid? TechniqueId { get; init; }

    [JsonPropertyName("agricultural_machinery_id")]
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    public Guid? AgriculturalMachineryId { get; init; }

    [JsonPropertyName("from_utc")]
    public DateTime FromUtc { get; init; }

    [JsonPropertyName("to_utc")]
    public DateTime ToUtc { get; init; }
}
