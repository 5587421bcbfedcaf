using System.Text.Json.Serialization;

namespace Elladex.Messaging.TechMonitoring.Positions.Models;

/// <summary>
/// One processed position of a technique: when it was recorded and where.
/// </summary>
public class ProcessedPositionDto
{
    [JsonPropertyName("recorded_at_utc")]
    public DateTime RecordedAtUtc { get; set; }

    [JsonPropertyName("latitude")]
    public double Latitude { get; set; }

    [JsonPropertyName("longitude")]
    public double Longitude { get; set; }
}
