/*
 * Immutable record carrying only a company id, tagged with a MessageType constant and set once
 * through init.
 */
using System.Text.Json.Serialization;
using Elladex.Messaging;

namespace Elladex.Messaging.TechMonitoring.Provider;

[MessageType(TechMonitoringMessageConstants.GetConfiguredProvidersRequestType)]
public record GetConfiguredProvidersRequest
{
    [JsonPropertyName("company_id")]
    public Guid CompanyId { get; init; }
}
