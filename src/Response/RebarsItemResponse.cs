namespace RenneVik.Warehouse.Response;

/// <summary>
/// 钢筋物资列表项响应
/// </summary>
public class RebarsItemResponse
{
    /// <summary>
    /// 主键
    /// </summary>
    public long Id { get; set; }

    /// <summary>
    /// 使用状态
    /// </summary>
    public bool UseState { get; set; }
}
