namespace Elladex.Messaging.TechMonitoring.Bindings;

using System.Text.Json.Serialization;

/// <summary>
/// Запрос на получение привязок мониторинга к внешним объектам.
/// </summary>
[MessageType(TechMonitoringMessageConstants.GetMonitoringBindingsRequestType)]
public record GetMonitoringBindingsRequest
{
    /// <summary>
    /// Идентификатор компании (tenant).
    /// </summary>
    [JsonPropertyName("company_id")]
    public required Guid CompanyId { get; init; }

    /// <summary>
    /// Вид сущности ИСУП для фильтрации.
    /// </summary>
    [JsonPropertyName("target_entity_kind")]
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    public MonitoringTargetEntityKind? TargetEntityKind { get; init; }

    /// <summary>
    /// Идентификатор сущности ИСУП для фильтрации.
    /// </summary>
    [JsonPropertyName("target_entity_id")]
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    public Guid? TargetEntityId { get; init; }

    /// <summary>
    /// Тип провайдера для фильтрации.
    /// </summary>
    [JsonPropertyName("provider_type")]
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    public int? ProviderType { get; init; }
}

/// <summary>
/// Ответ на запрос получения привязок мониторинга.
/// </summary>
public record GetMonitoringBindingsResponse
{
    /// <summary>
    /// Идентификатор компании (tenant).
    /// </summary>
    [JsonPropertyName("company_id")]
    public required Guid CompanyId { get; init; }

    /// <summary>
    /// Список привязок.
    /// </summary>
    [JsonPropertyName("bindings")]
    public required IReadOnlyCollection<MonitoringBindingDto> Bindings { get; init; }
}

/// <summary>
/// Представляет привязку объекта мониторинга к сущности ИСУП.
/// </summary>
public record MonitoringBindingDto
{
    /// <summary>
    /// Идентификатор привязки.
    /// </summary>
    [JsonPropertyName("id")]
    public required Guid Id { get; init; }

    /// <summary>
    /// Идентификатор компании (tenant).
    /// </summary>
    [JsonPropertyName("company_id")]
    public required Guid CompanyId { get; init; }

    /// <summary>
    /// Тип сущности ИСУП.
    /// </summary>
    [JsonPropertyName("target_entity_kind")]
    public required MonitoringTargetEntityKind TargetEntityKind { get; init; }

    /// <summary>
    /// Идентификатор сущности ИСУП.
    /// </summary>
    [JsonPropertyName("target_entity_id")]
    public required Guid TargetEntityId { get; init; }

    /// <summary>
    /// Тип провайдера мониторинга.
    /// </summary>
    [JsonPropertyName("provider_type")]
    public required int ProviderType { get; init; }

    /// <summary>
    /// Тип внешнего объекта.
    /// </summary>
    [JsonPropertyName("external_object_kind")]
    public required ExternalObjectKind ExternalObjectKind { get; init; }

    /// <summary>
    /// Закодированный идентификатор внешнего объекта.
    /// </summary>
    [JsonPropertyName("external_object_id")]
    public required string ExternalObjectId { get; init; }

    /// <summary>
    /// Читаемое имя внешнего объекта.
    /// </summary>
    [JsonPropertyName("external_object_name")]
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    public string? ExternalObjectName { get; init; }

    /// <summary>
    /// Поддерживаемые возможности мониторинга.
    /// </summary>
    [JsonPropertyName("capabilities")]
    public required MonitoringCapability Capabilities { get; init; }

    /// <summary>
    /// Приоритет привязки при наличии нескольких привязок на одну цель.
    /// </summary>
    [JsonPropertyName("priority")]
    public required int Priority { get; init; }
}

/// <summary>
/// Запрос на удаление привязки мониторинга.
/// </summary>
[MessageType(TechMonitoringMessageConstants.RemoveMonitoringBindingRequestType)]
public record RemoveMonitoringBindingRequest
{
    /// <summary>
    /// Идентификатор компании (tenant).
    /// </summary>
    [JsonPropertyName("company_id")]
    public required Guid CompanyId { get; init; }

    /// <summary>
    /// Идентификатор привязки для удаления.
    /// Если указан — filter по нему, остальные поля игнорируются.
    /// </summary>
    [JsonPropertyName("binding_id")]
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    public Guid? BindingId { get; init; }

    /// <summary>
    /// Вид сущности ИСУП (альтернатива BindingId).
    /// </summary>
    [JsonPropertyName("target_entity_kind")]
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    public MonitoringTargetEntityKind? TargetEntityKind { get; init; }

    /// <summary>
    /// Идентификатор сущности ИСУП (альтернатива BindingId).
    /// </summary>
    [JsonPropertyName("target_entity_id")]
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    public Guid? TargetEntityId { get; init; }

    /// <summary>
    /// Тип провайдера (альтернатива BindingId).
    /// </summary>
    [JsonPropertyName("provider_type")]
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    public int? ProviderType { get; init; }
}
