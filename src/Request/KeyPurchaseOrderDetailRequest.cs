namespace RenneVik.Warehouse.Request;

/// <summary>
/// 采购订单明细主键请求
/// </summary>
public class KeyPurchaseOrderDetailRequest
{
    /// <summary>
    /// 主键
    /// </summary>
    public long Id { get; set; }
}
