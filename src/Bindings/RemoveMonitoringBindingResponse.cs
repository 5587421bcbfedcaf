/*
 * Response to a binding removal, giving the number of removed bindings in the JSON field
 * removed_count.
 */
using System.Text.Json.Serialization;
using Elladex.Messaging.BaseModels;
using Elladex.Messaging.Serialization;

namespace Elladex.Messaging.TechMonitoring.Bindings;

public record RemoveMonitoringBindingResponse
{
    [JsonPropertyName("removed_count")]
    public int RemovedCount { get; init; }
}
