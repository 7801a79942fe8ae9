namespace RenneVik.Warehouse.Response;

/// <summary>
/// 实时库存汇总列表项响应
/// </summary>
public class RealTimeSummaryItemResponse
{
    /// <summary>
    /// 主键
    /// </summary>
    public long Id { get; set; }
}
