/*
 * Payload returning a technique id and a read-only collection of ProcessedPositionDto items;
 * Positions has no default, so it stays null unless set.
 */
using System.Text.Json.Serialization;
using Elladex.Messaging.TechMonitoring.Positions.Models;

namespace Elladex.Messaging.TechMonitoring.Positions;

public class GetProcessedPositionsResponse
{
    [JsonPropertyName("technique_id")]
    public Guid TechniqueId { get; set; }

    [JsonPropertyName("positions")]
    public IReadOnlyCollection<ProcessedPositionDto> Positions { get; set; }
}
