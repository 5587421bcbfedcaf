namespace Elladex.Messaging.Serialization;

/// <summary>
/// Numeric message code of a request or event; the codes are listed in TechMonitoringMessageConstants.
/// </summary>
[AttributeUsage(AttributeTargets.Class)]
public sealed class MessageTypeAttribute : Attribute
{
    public MessageTypeAttribute(int type)
    {
        Type = type;
    }

    public int Type { get; }
}
