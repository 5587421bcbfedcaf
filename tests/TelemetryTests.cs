/*
 * Checks that the depth-summary request and response write only the fields that are set. An unset
 * machinery id and null depth values are dropped from the JSON, while the ids, UTC bounds and
 * counts appear in a fixed order.
 */
using System.Text.Json;
using Elladex.Messaging.TechMonitoring.Telemetry;

namespace TechMonitoring.Tests;

public class TelemetryTests
{
    [Fact]
    public void DepthSummaryRequestWithOnlyTechniqueDropsMachinery()
    {
        var technique = Guid.Parse("44444444-4444-4444-4444-444444444444");
        // Only TechniqueId is given as a target, so no machinery key may appear. The bounds, one
        // day apart, must be written with a "Z" suffix.
        var json = JsonSerializer.Serialize(new GetTelemetryDepthSummaryRequest
        {
            CompanyId = Guid.Empty,
            TechniqueId = technique,
            FromUtc = new DateTime(2026, 5, 1, 0, 0, 0, DateTimeKind.Utc),
            ToUtc = new DateTime(2026, 5, 2, 0, 0, 0, DateTimeKind.Utc),
        });

        Assert.Equal(
            $$"""{"company_id":"{{Guid.Empty}}","technique_id":"{{technique}}","from_utc":"2026-05-01T00:00:00Z","to_utc":"2026-05-02T00:00:00Z"}""",
            json);
    }

    [Fact]
    public void DepthSummaryResponseWithNullDepthsWritesOnlyCounts()
    {
        // No depth values are set, so the output must hold only the three counts, in this order.
        var json = JsonSerializer.Serialize(new GetTelemetryDepthSummaryResponse
        {
            SamplesCount = 12, ErrorCount = 1, DetachedSamplesCount = 3,
        });

        Assert.Equal("""{"samples_count":12,"error_count":1,"detached_samples_count":3}""", json);
    }
}
