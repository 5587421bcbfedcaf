namespace Elladex.Messaging.TechMonitoring.Bindings;

/// <summary>Тип внешнего объекта телематического провайдера.</summary>
public enum ExternalObjectKind
{
    /// <summary>
    /// Here FieldTool and Trailer are 2 and 3, not the 1 and 2 used in MachineryEntityType.
    /// </summary>
    Unit = 1,
    FieldTool = 2,
    Trailer = 3,
}
