/*
 * Checks the JSON form of the position and fuel-consumption messages. UTC DateTimes travel as ISO
 * strings ending in "Z", positions are read in order, and empty position or litres values are
 * written as explicit nulls rather than left out.
 */
using System.Text.Json;
using Elladex.Messaging.TechMonitoring.Positions;

namespace TechMonitoring.Tests;

public class PositionsTests
{
    private static readonly Guid Company = Guid.Parse("11111111-1111-1111-1111-111111111111");
    private static readonly Guid Technique = Guid.Parse("44444444-4444-4444-4444-444444444444");
    /// <summary>
    /// Start and End use DateTimeKind.Utc so they serialize with a "Z" suffix. Start matches the
    /// first recorded_at_utc below, and End matches the last position's time.
    /// </summary>
    private static readonly DateTime Start = new(2026, 5, 1, 6, 0, 0, DateTimeKind.Utc);
    private static readonly DateTime End = new(2026, 5, 1, 18, 0, 0, DateTimeKind.Utc);

    [Fact]
    public void ProcessedPositionsOverPeriod()
    {
        // The request must write its period as "2026-05-01T06:00:00Z" and "...T18:00:00Z", with no
        // fractional seconds or offset.
        var json = JsonSerializer.Serialize(new GetProcessedPositionsRequest
        {
            CompanyId = Company, TechniqueId = Technique, StartAtUtc = Start, EndAtUtc = End,
        });
        var response = JsonSerializer.Deserialize<GetProcessedPositionsResponse>($$"""
            {"technique_id":"{{Technique}}","positions":[
              {"recorded_at_utc":"2026-05-01T06:00:00Z","latitude":51.5,"longitude":39.25},
              {"recorded_at_utc":"2026-05-01T06:01:00Z","latitude":51.6,"longitude":39.3}]}
            """)!;

        Assert.Equal(
            $$"""{"company_id":"{{Company}}","technique_id":"{{Technique}}","start_at_utc":"2026-05-01T06:00:00Z","end_at_utc":"2026-05-01T18:00:00Z"}""",
            json);
        Assert.Equal(Technique, response.TechniqueId);
        // Assert.Collection checks both the count and the order: two positions, the second exactly
        // one minute after Start at 51.6, 39.3.
        Assert.Collection(response.Positions,
            p => Assert.Equal((Start, 51.5, 39.25), (p.RecordedAtUtc, p.Latitude, p.Longitude)),
            p => Assert.Equal((Start.AddMinutes(1), 51.6, 39.3), (p.RecordedAtUtc, p.Latitude, p.Longitude)));
    }

    [Fact]
    public void LastProcessedPositionReadsPositionAndWritesNullWhenMissing()
    {
        // The $$$ prefix is needed because the JSON ends in "}}", which $$ would read as an
        // interpolation delimiter; with $$$, only {{{...}}} interpolates.
        var response = JsonSerializer.Deserialize<GetLastProcessedPositionResponse>($$$"""
            {"technique_id":"{{{Technique}}}","position":{"recorded_at_utc":"2026-05-01T18:00:00Z","latitude":51.5,"longitude":39.25}}
            """)!;
        // Position is left null here, and the expected JSON keeps it as "position":null instead of
        // omitting it.
        var json = JsonSerializer.Serialize(new GetLastProcessedPositionResponse { TechniqueId = Technique });

        Assert.Equal((End, 51.5, 39.25), (response.Position!.RecordedAtUtc, response.Position.Latitude, response.Position.Longitude));
        Assert.Equal($$"""{"technique_id":"{{Technique}}","position":null}""", json);
    }

    [Fact]
    public void FuelConsumptionReadsLitresAndWritesNullLitres()
    {
        var response = JsonSerializer.Deserialize<GetFuelConsumptionResponse>($$"""
            {"company_id":"{{Company}}","technique_id":"{{Technique}}","start_at_utc":"2026-05-01T06:00:00Z","end_at_utc":"2026-05-01T18:00:00Z","litres":123.45,"can_get_from_monitoring":true}
            """)!;
        // With Litres unset and CanGetFromMonitoring at its default, the output must contain
        // "litres":null followed by false.
        var json = JsonSerializer.Serialize(new GetFuelConsumptionResponse { CompanyId = Company, TechniqueId = Technique });

        // The JSON number 123.45 must be read into a decimal exactly as 123.45m.
        Assert.Equal(123.45m, response.Litres);
        Assert.True(response.CanGetFromMonitoring);
        Assert.Contains("\"litres\":null,\"can_get_from_monitoring\":false", json);
    }
}
