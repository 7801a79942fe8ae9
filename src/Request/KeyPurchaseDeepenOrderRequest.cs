namespace RenneVik.Warehouse.Request;

/// <summary>
/// 采购深化订单明细主键请求
/// </summary>
public class KeyPurchaseDeepenOrderRequest
{
    /// <summary>
    /// 主键
    /// </summary>
    public long Id { get; set; }
}
