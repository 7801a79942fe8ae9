namespace RenneVik.Warehouse.Request;

/// <summary>
/// 设置混凝土物资请求
/// </summary>
public class SetConcretesRequest
{
    /// <summary>
    /// 主键（0 表示新增）
    /// </summary>
    public long Id { get; set; }

    /// <summary>
    /// 配比标号
    /// </summary>
    public string Label { get; set; } = string.Empty;
}
