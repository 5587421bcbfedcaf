/*
 * Uses reflection to find every type in the assembly that carries MessageTypeAttribute. For each
 * one it requires a single constant named after the type plus "Type" that holds the same code. It
 * also requires every code constant to be distinct.
 */
using System.Reflection;
using Elladex.Messaging.Serialization;
using Elladex.Messaging.TechMonitoring;

namespace TechMonitoring.Tests;

public class MessageCodesTests
{
    [Fact]
    public void EveryMessageTypeMatchesItsConstant()
    {
        var constants = typeof(TechMonitoringMessageConstants).GetFields();
        var messages = typeof(TechMonitoringMessageConstants).Assembly.GetTypes()
            .Where(t => t.GetCustomAttribute<MessageTypeAttribute>() is not null)
            .ToList();

        // The fixed count of 10 has to change whenever a message type is added or removed.
        Assert.Equal(10, messages.Count);
        foreach (var message in messages)
        {
            var constant = Assert.Single(constants, f => f.Name == message.Name + "Type");
            Assert.Equal((int)constant.GetValue(null)!, message.GetCustomAttribute<MessageTypeAttribute>()!.Type);
        }

        var codes = constants.Select(f => (int)f.GetValue(null)!).ToList();
        Assert.Equal(codes.Count, codes.Distinct().Count());
    }
}
