/*
 * Message payload naming one company and one technique, tagged with a MessageType constant and
 * serialized under snake_case JSON names.
 */
using System.Text.Json.Serialization;
using Elladex.Messaging;

namespace Elladex.Messaging.TechMonitoring.Positions;

[MessageType(TechMonitoringMessageConstants.GetLastProcessedPositionRequestType)]
public class GetLastProcessedPositionRequest
{
    [JsonPropertyName("company_id")]
    public Guid CompanyId { get; set; }

    [JsonPropertyName("technique_id")]
    public Guid TechniqueId { get; set; }
}
