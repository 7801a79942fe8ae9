namespace RenneVik.Warehouse.Request;

/// <summary>
/// 采购订单主键请求
/// </summary>
public class KeyPurchaseOrderRequest
{
    /// <summary>
    /// 主键
    /// </summary>
    public long Id { get; set; }
}
