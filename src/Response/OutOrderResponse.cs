namespace RenneVik.Warehouse.Response;

/// <summary>
/// 出库单响应
/// </summary>
public class OutOrderResponse
{
    /// <summary>
    /// 主键
    /// </summary>
    public long Id { get; set; }
}
