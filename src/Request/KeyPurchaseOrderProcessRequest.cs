namespace RenneVik.Warehouse.Request;

/// <summary>
/// 采购订单流程明细主键请求
/// </summary>
public class KeyPurchaseOrderProcessRequest
{
    /// <summary>
    /// 主键
    /// </summary>
    public long Id { get; set; }
}
