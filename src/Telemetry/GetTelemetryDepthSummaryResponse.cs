using System.Text.Json.Serialization;

namespace Elladex.Messaging.TechMonitoring.Telemetry;

/// <summary>
/// Nullable fields drop out of the JSON when null, so readers must accept missing keys; the three
/// counts are always written, zero included.
/// </summary>
public record GetTelemetryDepthSummaryResponse
{
    /// <summary>null only for "metric not measured" case.</summary>
    [JsonPropertyName("avg_processing_depth_cm")]
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    public decimal? AvgProcessingDepthCm { get; init; }

    /// <summary>Minimum individual depth (for aggregation over technique — MIN over avg_depth per AM). MIN of sample_depth_cm as fallback for raw telemetry.</summary>
    [JsonPropertyName("min_processing_depth_cm")]
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    public decimal? MinProcessingDepthCm { get; init; }

    /// <summary>Maximum individual depth (for aggregation over technique — MAX over avg_depth per AM). MAX of sample_depth_cm as fallback for raw telemetry.</summary>
    [JsonPropertyName("max_processing_depth_cm")]
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    public decimal? MaxProcessingDepthCm { get; init; }

    /// <summary>
    /// Non-nullable, so a reader cannot tell zero samples from a value that was never set.
    /// </summary>
    [JsonPropertyName("samples_count")]
    public int SamplesCount { get; init; }

    /// <summary>Number of valid samples with at least one detected error.</summary>
    [JsonPropertyName("error_count")]
    public int ErrorCount { get; init; }

    /// <summary>Samples rejected as detached readings (depth ≤ 0 or at/above surface). Not counted in avg_processing_depth_cm.</summary>
    [JsonPropertyName("detached_samples_count")]
    public int DetachedSamplesCount { get; init; }

    /// <summary>Lineage field. 1 — ProgressTech, 2 — Cropio. Filled for Progress; null for Cropio composite.</summary>
    [JsonPropertyName("source_provider")]
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    public int? SourceProvider { get; init; }
}
