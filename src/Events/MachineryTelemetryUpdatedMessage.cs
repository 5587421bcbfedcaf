using Elladex.Messaging.BaseModels;
using System.Text.Json.Serialization;

namespace Elladex.Messaging.TechMonitoring.Events;

/// <summary>
/// Событие об обновлении агрегированной телеметрии машин за конкретный час и тип метрики.
/// </summary>
[MessageType(TechMonitoringMessageConstants.MachineryTelemetryUpdatedMessageType)]
public record MachineryTelemetryUpdatedMessage
{
    /// <summary>
    /// Идентификатор компании (tenant).
    /// </summary>
    [JsonPropertyName("company_id")]
    public required Guid CompanyId { get; init; }

    /// <summary>
    /// Идентификатор сельскохозяйственной машины.
    /// </summary>
    [JsonPropertyName("agricultural_machinery_id")]
    public required Guid AgriculturalMachineryId { get; init; }

    /// <summary>
    /// Нормализованный вид метрики. Допустимые значения совпадают с
    /// <see cref="Elladex.Messaging.BaseModels.TelemetryMetricKind"/>:
    /// <c>engine_operating_hours_seconds</c>, <c>engine_hours_under_load_seconds</c>,
    /// <c>engine_hours_idle_seconds</c>, <c>engine_mode</c> (reserved),
    /// <c>fuel_consumed_liters</c>.
    /// </summary>
    [JsonPropertyName("metric_kind")]
    public string MetricKind { get; init; } = string.Empty;

    /// <summary>
    /// Начало обновленного диапазона (UTC, включительно).
    /// </summary>
    [JsonPropertyName("updated_from_utc")]
    public required DateTime UpdatedFromUtc { get; init; }

    /// <summary>
    /// Конец обновленного диапазона (UTC, исключительно).
    /// </summary>
    [JsonPropertyName("updated_to_utc")]
    public required DateTime UpdatedToUtc { get; init; }

    /// <summary>
    /// Тип провайдера телеметрии. Соответствует <c>MonitoringProviderType</c>.
    /// </summary>
    [JsonPropertyName("provider_type")]
    public required int ProviderType { get; init; }
}
