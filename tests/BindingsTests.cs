/*
 * Checks the JSON wire format of the monitoring-binding requests and responses with default
 * System.Text.Json options. The tests pin snake_case property names, leave unset optional fields
 * out, and read enums and capability flags as plain integers. They also expect a get-bindings
 * reply that lacks its bindings array to be rejected.
 */
using System.Text.Json;
using Elladex.Messaging.TechMonitoring.Bindings;

namespace TechMonitoring.Tests;

public class BindingsTests
{
    /// <summary>
    /// Each fixed Guid uses a different repeated digit, so a value written into the wrong field
    /// shows up in the asserted JSON.
    /// </summary>
    private static readonly Guid Company = Guid.Parse("11111111-1111-1111-1111-111111111111");
    private static readonly Guid Target = Guid.Parse("22222222-2222-2222-2222-222222222222");
    private static readonly Guid Binding = Guid.Parse("33333333-3333-3333-3333-333333333333");

    /// <summary>
    /// One complete binding, shared by the get-bindings and upsert response tests. The $$ prefix
    /// keeps single braces as literal JSON and makes {{...}} interpolate the Guids.
    /// </summary>
    private static readonly string BindingJson =
        $$"""{"id":"{{Binding}}","company_id":"{{Company}}","target_entity_kind":2,"target_entity_id":"{{Target}}","provider_type":1,"external_object_kind":3,"external_object_id":"u-42","external_object_name":"Trailer 7","capabilities":5,"priority":10}""";

    [Fact]
    public void GetBindingsRequestWithOnlyCompanyWritesNoFilters()
    {
        var json = JsonSerializer.Serialize(new GetMonitoringBindingsRequest { CompanyId = Company });

        // Exact string equality means every filter left unset must be absent from the output, not
        // written as null.
        Assert.Equal($$"""{"company_id":"{{Company}}"}""", json);
    }

    [Fact]
    public void GetBindingsResponseReadsEveryField()
    {
        // The shared binding is wrapped as the only element of the bindings array.
        var response = JsonSerializer.Deserialize<GetMonitoringBindingsResponse>(
            $$"""{"company_id":"{{Company}}","bindings":[{{BindingJson}}]}""")!;

        // One comparison covers every field, including target_entity_kind 2 read as
        // AgriculturalMachinery, external_object_kind 3 read as Trailer, and capabilities 5 read
        // as Track | TillageDepth.
        var expected = new MonitoringBindingDto
        {
            Id = Binding,
            CompanyId = Company,
            TargetEntityKind = MonitoringTargetEntityKind.AgriculturalMachinery,
            TargetEntityId = Target,
            ProviderType = 1,
            ExternalObjectKind = ExternalObjectKind.Trailer,
            ExternalObjectId = "u-42",
            ExternalObjectName = "Trailer 7",
            Capabilities = MonitoringCapability.Track | MonitoringCapability.TillageDepth,
            Priority = 10,
        };
        Assert.Equal(Company, response.CompanyId);
        // Assert.Single also fails if the array was read as zero bindings or as more than one.
        Assert.Equal(expected, Assert.Single(response.Bindings));
    }

    [Fact]
    public void GetBindingsResponseWithoutBindingsThrows()
    {
        // When bindings is missing, deserialization throws instead of yielding an empty list. This
        // differs from the configured-providers reply, which defaults to empty.
        Assert.Throws<JsonException>(() =>
            JsonSerializer.Deserialize<GetMonitoringBindingsResponse>($$"""{"company_id":"{{Company}}"}"""));
    }

    [Fact]
    public void UpsertRequestWithoutIdWritesNoIdAndCombinedCapabilities()
    {
        // Id and ExternalObjectName are never set, so neither key may appear. Track | Fuel must be
        // written as the single integer 3, and Priority 0 must still be written, so zero values
        // are kept while nulls are dropped.
        var json = JsonSerializer.Serialize(new UpsertMonitoringBindingRequest
        {
            CompanyId = Company,
            TargetEntityKind = MonitoringTargetEntityKind.Technique,
            TargetEntityId = Target,
            ProviderType = 2,
            ExternalObjectKind = ExternalObjectKind.Unit,
            ExternalObjectId = "u-1",
            Capabilities = MonitoringCapability.Track | MonitoringCapability.Fuel,
            Priority = 0,
        });

        Assert.Equal(
            $$"""{"company_id":"{{Company}}","target_entity_kind":1,"target_entity_id":"{{Target}}","provider_type":2,"external_object_kind":1,"external_object_id":"u-1","capabilities":3,"priority":0}""",
            json);
    }

    [Fact]
    public void UpsertResponseReadsBinding()
    {
        // The upsert reply nests a single binding object under "binding".
        var response = JsonSerializer.Deserialize<UpsertMonitoringBindingResponse>($$"""{"binding":{{BindingJson}}}""")!;

        Assert.Equal(Binding, response.Binding.Id);
        Assert.Equal(ExternalObjectKind.Trailer, response.Binding.ExternalObjectKind);
    }

    [Fact]
    public void RemoveByBindingIdAloneAndReadRemovedCount()
    {
        // Removal by binding id alone leaves the target fields unset, so the expected JSON holds
        // only company_id and binding_id.
        var json = JsonSerializer.Serialize(new RemoveMonitoringBindingRequest { CompanyId = Company, BindingId = Binding });
        var response = JsonSerializer.Deserialize<RemoveMonitoringBindingResponse>("""{"removed_count":2}""")!;

        Assert.Equal($$"""{"company_id":"{{Company}}","binding_id":"{{Binding}}"}""", json);
        // removed_count is read as given, here 2, so a single removal request can report more than
        // one removed binding.
        Assert.Equal(2, response.RemovedCount);
    }
}
