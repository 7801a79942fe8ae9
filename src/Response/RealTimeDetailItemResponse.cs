namespace RenneVik.Warehouse.Response;

/// <summary>
/// 实时库存明细列表项响应
/// </summary>
public class RealTimeDetailItemResponse
{
    /// <summary>
    /// 主键
    /// </summary>
    public long Id { get; set; }
}
