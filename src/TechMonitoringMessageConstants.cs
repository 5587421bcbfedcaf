/*
 * Integer message-type codes for technical monitoring messages, all between 5000 and 5029. Message
 * records such as UpsertMonitoringBindingRequest are tagged with these codes through the
 * MessageType attribute. Every value here is distinct, so each code names one message kind.
 */
namespace Elladex.Messaging.TechMonitoring;

public static class TechMonitoringMessageConstants
{
    /// <summary>
    /// Codes 5000 to 5006 run consecutively.
    /// </summary>
    public const int PositionsIntervalUpdatedMessageType = 5000;
    public const int FuelDrainEventMessageType = 5001;
    public const int LoadPositionsRequestType = 5002;
    public const int GetProcessedPositionsRequestType = 5003;
    public const int GetFuelConsumptionRequestType = 5004;
    public const int GetTechniqueMappingRequestType = 5005;
    public const int GetLastProcessedPositionRequestType = 5006;

    /// <summary>
    /// Codes 5007 to 5013 follow consecutively, after which the numbering skips 5014 to 5019.
    /// </summary>
    public const int GetActiveProviderRequestType = 5007;
    public const int GetTasksImportPreviewRequestType = 5008;
    public const int MarkTasksImportedRequestType = 5009;
    public const int GetFieldsMappingRequestType = 5010;
    public const int GetWorkStandardsMappingRequestType = 5011;
    public const int GetTechniquesMappingRequestType = 5012;
    public const int GetMachineryMappingRequestType = 5013;
    /// <summary>
    /// Codes 5020 to 5029 are consecutive again; 5026 tags UpsertMonitoringBindingRequest.
    /// </summary>
    public const int SetFieldMappingRequestType = 5020;
    public const int SetWorkStandardMappingRequestType = 5021;
    public const int SetMachineryMappingRequestType = 5022;
    public const int RemoveExternalMappingRequestType = 5023;
    public const int GetConfiguredProvidersRequestType = 5024;
    public const int GetMonitoringBindingsRequestType = 5025;
    public const int UpsertMonitoringBindingRequestType = 5026;
    public const int RemoveMonitoringBindingRequestType = 5027;
    public const int GetTelemetryDepthSummaryRequestType = 5028;
    public const int MachineryTelemetryUpdatedMessageType = 5029;
}
