/*
 * Message payload naming a company, a technique and a window from StartAtUtc to EndAtUtc, tagged
 * with a MessageType constant.
 */
using System.Text.Json.Serialization;
using Elladex.Messaging;

namespace Elladex.Messaging.TechMonitoring.Positions;

[MessageType(TechMonitoringMessageConstants.GetProcessedPositionsRequestType)]
public class GetProcessedPositionsRequest
{
    [JsonPropertyName("company_id")]
    public Guid CompanyId { get; set; }

    [JsonPropertyName("technique_id")]
    public Guid TechniqueId { get; set; }

    /// <summary>
    /// Neither bound is validated here, so their order and DateTimeKind are left to the sender.
    /// </summary>
    [JsonPropertyName("start_at_utc")]
    public DateTime StartAtUtc { get; set; }

    [JsonPropertyName("end_at_utc")]
    public DateTime EndAtUtc { get; set; }
}
