/*
 * Payload holding a technique id and at most one ProcessedPositionDto, which may be null; it
 * carries no MessageType attribute.
 */
using System.Text.Json.Serialization;
using Elladex.Messaging.TechMonitoring.Positions.Models;

namespace Elladex.Messaging.TechMonitoring.Positions;

public class GetLastProcessedPositionResponse
{
    [JsonPropertyName("technique_id")]
    public Guid TechniqueId { get; set; }

    [JsonPropertyName("position")]
    public ProcessedPositionDto? Position { get; set; }
}
