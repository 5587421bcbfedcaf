/*
 * Immutable records listing a company's configured providers: the response wraps a collection of
 * ConfiguredProviderDto entries, each holding a provider code, capabilities, readiness and
 * optional error details.
 */
using System.Text.Json.Serialization;

namespace Elladex.Messaging.TechMonitoring.Provider;

public record GetConfiguredProvidersResponse
{
    [JsonPropertyName("company_id")]
    public Guid CompanyId { get; init; }

    /// <summary>
    /// Defaults to an empty array, so an unset list serializes as an empty JSON array rather than
    /// null.
    /// </summary>
    [JsonPropertyName("providers")]
    public IReadOnlyCollection<ConfiguredProviderDto> Providers { get; init; }
        = Array.Empty<ConfiguredProviderDto>();
}

public record ConfiguredProviderDto
{
    [JsonPropertyName("provider_type")]
    public int ProviderType { get; init; }

    [JsonPropertyName("provider_type_name")]
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    public string? ProviderTypeName { get; init; }

    [JsonPropertyName("capabilities")]
    public int Capabilities { get; init; }

    /// <summary>
    /// IsReady starts as true, so entries that are not ready must set it explicitly.
    /// </summary>
    [JsonPropertyName("is_ready")]
    public bool IsReady { get; init; } = true;

    [JsonPropertyName("error_code")]
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    public string? ErrorCode { get; init; }

    [JsonPropertyName("checked_at_utc")]
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    public DateTime? CheckedAtUtc { get; init; }
}
