namespace RenneVik.Warehouse.Request;

/// <summary>
/// 混凝土配比标号请求
/// </summary>
public class ConcreteLabelRequest
{
    /// <summary>
    /// 配比标号
    /// </summary>
    public string Label { get; set; } = string.Empty;
}
