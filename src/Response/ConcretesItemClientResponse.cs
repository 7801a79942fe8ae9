namespace RenneVik.Warehouse.Response;

/// <summary>
/// 混凝土配比信息响应
/// </summary>
public class ConcretesItemClientResponse
{
    /// <summary>
    /// 主键
    /// </summary>
    public long Id { get; set; }

    /// <summary>
    /// 配比标号
    /// </summary>
    public string Label { get; set; } = string.Empty;
}
