namespace RenneVik.Warehouse.Response;

/// <summary>
/// 混凝土物资响应
/// </summary>
public class ConcretesResponse
{
    /// <summary>
    /// 主键
    /// </summary>
    public long Id { get; set; }

    /// <summary>
    /// 使用状态
    /// </summary>
    public bool UseState { get; set; }

    /// <summary>
    /// 配比标号
    /// </summary>
    public string Label { get; set; } = string.Empty;
}
