/*
 * Request message describing a monitoring binding that links a telematics provider's external
 * object to a platform entity within a company. The MessageType attribute tags it with code 5026
 * from TechMonitoringMessageConstants, and each property maps to a snake_case JSON field.
 */
using System.Text.Json.Serialization;
using Elladex.Messaging.Serialization;
using Elladex.Messaging.TechMonitoring.Mapping;

namespace Elladex.Messaging.TechMonitoring.Bindings;

[MessageType(TechMonitoringMessageConstants.UpsertMonitoringBindingRequestType)]
public record UpsertMonitoringBindingRequest
{
    [JsonPropertyName("company_id")]
    public Guid CompanyId { get; init; }

    /// <summary>
    /// Omitted from the JSON when null instead of being written as null; ExternalObjectName follows
    /// the same rule.
    /// </summary>
    [JsonPropertyName("id")]
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    public Guid? Id { get; init; }

    [JsonPropertyName("target_entity_kind")]
    public MonitoringTargetEntityKind TargetEntityKind { get; init; }

    [JsonPropertyName("target_entity_id")]
    public Guid TargetEntityId { get; init; }

    [JsonPropertyName("provider_type")]
    public int ProviderType { get; init; }

    [JsonPropertyName("external_object_kind")]
    public ExternalObjectKind ExternalObjectKind { get; init; }

    [JsonPropertyName("external_object_id")]
    public string ExternalObjectId { get; init; } = string.Empty;

    [JsonPropertyName("external_object_name")]
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    public string? ExternalObjectName { get; init; }

    /// <summary>
    /// Bitmask of MonitoringCapability flags, so Track together with Fuel gives 1 | 2 = 3.
    /// </summary>
    [JsonPropertyName("capabilities")]
    public MonitoringCapability Capabilities { get; init; }

    [JsonPropertyName("priority")]
    public int Priority { get; init; }
}
