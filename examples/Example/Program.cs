using System.Reflection;
using System.Text.Json;
using Elladex.Messaging.Serialization;
using Elladex.Messaging.TechMonitoring.Provider;

// A caller builds a request, reads its message code and serializes it...
var request = new GetActiveProviderRequest { CompanyId = Guid.Parse("11111111-1111-1111-1111-111111111111") };
var code = typeof(GetActiveProviderRequest).GetCustomAttribute<MessageTypeAttribute>()!.Type;
Console.WriteLine($"{code} {JsonSerializer.Serialize(request)}");

// ...then reads the reply that came back.
var reply = JsonSerializer.Deserialize<GetActiveProviderResponse>(
    """{"company_id":"11111111-1111-1111-1111-111111111111","has_provider":true,"provider_type":1,"provider_type_name":"Telematics","capabilities":3}""")!;
Console.WriteLine($"provider_type_name: {reply.ProviderTypeName}");
