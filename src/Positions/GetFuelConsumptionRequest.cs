/*
 * Message payload naming a company, a technique and a UTC time window, tagged with a MessageType
 * constant and serialized under snake_case JSON names.
 */
using System.Text.Json.Serialization;
using Elladex.Messaging;

namespace Elladex.Messaging.TechMonitoring.Positions;

[MessageType(TechMonitoringMessageConstants.GetFuelConsumptionRequestType)]
public class GetFuelConsumptionRequest
{
    [JsonPropertyName("company_id")]
    public Guid CompanyId { get; set; }

    [JsonPropertyName("technique_id")]
    public Guid TechniqueId { get; set; }

    /// <summary>
    /// Nothing here checks that StartAtUtc precedes EndAtUtc or that either has DateTimeKind.Utc.
    /// </summary>
    [JsonPropertyName("start_at_utc")]
    public DateTime StartAtUtc { get; set; }

    [JsonPropertyName("end_at_utc")]
    public DateTime EndAtUtc { get; set; }
}
