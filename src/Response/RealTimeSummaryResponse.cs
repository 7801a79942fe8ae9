namespace RenneVik.Warehouse.Response;

/// <summary>
/// 实时库存汇总响应
/// </summary>
public class RealTimeSummaryResponse
{
    /// <summary>
    /// 主键
    /// </summary>
    public long Id { get; set; }
}
