/*
 * Reply carrying one MonitoringBindingDto under the JSON field binding.
 */
using System.Text.Json.Serialization;
using Elladex.Messaging.BaseModels;
using Elladex.Messaging.Serialization;

namespace Elladex.Messaging.TechMonitoring.Bindings;

public record UpsertMonitoringBindingResponse
{
    [JsonPropertyName("binding")]
    public MonitoringBindingDto Binding { get; init; }
}
