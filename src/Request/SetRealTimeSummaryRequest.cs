namespace RenneVik.Warehouse.Request;

/// <summary>
/// 设置实时库存汇总请求
/// </summary>
public class SetRealTimeSummaryRequest
{
    /// <summary>
    /// 主键（0 表示新增）
    /// </summary>
    public long Id { get; set; }
}
