/*
 * Builds a machinery telemetry-updated event, serializes it and reads it back. The test checks
 * that the metric kind travels as its constant string and that all fields, including the UTC
 * update range, come back equal.
 */
using System.Text.Json;
using Elladex.Messaging.BaseModels;
using Elladex.Messaging.TechMonitoring.Events;

namespace TechMonitoring.Tests;

public class EventsTests
{
    [Fact]
    public void MachineryTelemetryUpdatedRoundTrips()
    {
        var message = new MachineryTelemetryUpdatedMessage
        {
            CompanyId = Guid.Parse("11111111-1111-1111-1111-111111111111"),
            AgriculturalMachineryId = Guid.Parse("55555555-5555-5555-5555-555555555555"),
            MetricKind = TelemetryMetricKind.FuelConsumedLiters,
            UpdatedFromUtc = new DateTime(2026, 5, 1, 6, 0, 0, DateTimeKind.Utc),
            UpdatedToUtc = new DateTime(2026, 5, 1, 7, 0, 0, DateTimeKind.Utc),
            ProviderType = 1,
        };

        var json = JsonSerializer.Serialize(message);

        // metric_kind holds the constant's string value, not a member name or a number.
        Assert.Contains("\"metric_kind\":\"fuel_consumed_liters\"", json);
        // This passes only if every property survives the round trip unchanged.
        Assert.Equal(message, JsonSerializer.Deserialize<MachineryTelemetryUpdatedMessage>(json));
    }
}
