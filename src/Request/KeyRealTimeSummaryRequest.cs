namespace RenneVik.Warehouse.Request;

/// <summary>
/// 实时库存汇总主键请求
/// </summary>
public class KeyRealTimeSummaryRequest
{
    /// <summary>
    /// 主键
    /// </summary>
    public long Id { get; set; }
}
