namespace RenneVik.Warehouse.Response;

/// <summary>
/// 实时库存明细响应
/// </summary>
public class RealTimeDetailResponse
{
    /// <summary>
    /// 主键
    /// </summary>
    public long Id { get; set; }
}
