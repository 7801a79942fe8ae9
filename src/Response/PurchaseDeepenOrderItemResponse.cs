namespace RenneVik.Warehouse.Response;

/// <summary>
/// 采购深化订单明细列表项响应
/// </summary>
public class PurchaseDeepenOrderItemResponse
{
    /// <summary>
    /// 主键
    /// </summary>
    public long Id { get; set; }
}
