/*
 * Checks how the provider replies handle missing and default fields. An absent is_ready is read as
 * true. Null provider fields are dropped on write, while false and zero values are kept. An absent
 * providers array is read as an empty list.
 */
using System.Text.Json;
using Elladex.Messaging.TechMonitoring.Provider;

namespace TechMonitoring.Tests;

public class ProviderTests
{
    private static readonly Guid Company = Guid.Parse("11111111-1111-1111-1111-111111111111");

    [Fact]
    public void ActiveProviderReadsReadyWhenIsReadyAbsent()
    {
        // The payload has no is_ready key, yet the assertion below expects IsReady to be true, so
        // its default must be true.
        var response = JsonSerializer.Deserialize<GetActiveProviderResponse>(
            $$"""{"company_id":"{{Company}}","has_provider":true,"provider_type":1,"capabilities":3}""")!;

        Assert.True(response.HasProvider);
        Assert.Equal(1, response.ProviderType);
        Assert.True(response.IsReady);
    }

    [Fact]
    public void ActiveProviderDropsNullFieldsButWritesZeroCapabilities()
    {
        // Only CompanyId and IsReady are set, so provider_type and provider_type_name are left
        // out, while has_provider false and capabilities 0 are still written.
        var json = JsonSerializer.Serialize(new GetActiveProviderResponse { CompanyId = Company, IsReady = false });

        Assert.Equal($$"""{"company_id":"{{Company}}","has_provider":false,"capabilities":0,"is_ready":false}""", json);
    }

    [Fact]
    public void ConfiguredProvidersDefaultToEmptyAndReady()
    {
        // A reply without providers must give an empty list, not null or an exception.
        var empty = JsonSerializer.Deserialize<GetConfiguredProvidersResponse>($$"""{"company_id":"{{Company}}"}""")!;
        var one = JsonSerializer.Deserialize<GetConfiguredProvidersResponse>(
            $$"""{"company_id":"{{Company}}","providers":[{"provider_type":2,"capabilities":1}]}""")!;

        Assert.Empty(empty.Providers);
        var provider = Assert.Single(one.Providers);
        Assert.Equal(2, provider.ProviderType);
        Assert.True(provider.IsReady);
    }
}
