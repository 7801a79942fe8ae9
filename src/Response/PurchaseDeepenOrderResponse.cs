namespace RenneVik.Warehouse.Response;

/// <summary>
/// 采购深化订单明细响应
/// </summary>
public class PurchaseDeepenOrderResponse
{
    /// <summary>
    /// 主键
    /// </summary>
    public long Id { get; set; }
}
