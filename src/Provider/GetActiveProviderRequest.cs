/*
 * Message payload keyed by company id alone, tagged with a MessageType constant.
 */
using System.Text.Json.Serialization;
using Elladex.Messaging;

namespace Elladex.Messaging.TechMonitoring.Provider;

[MessageType(TechMonitoringMessageConstants.GetActiveProviderRequestType)]
public class GetActiveProviderRequest
{
    [JsonPropertyName("company_id")]
    public Guid CompanyId { get; set; }
}
