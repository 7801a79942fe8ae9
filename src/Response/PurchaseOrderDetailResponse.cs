namespace RenneVik.Warehouse.Response;

/// <summary>
/// 采购订单明细响应
/// </summary>
public class PurchaseOrderDetailResponse
{
    /// <summary>
    /// 主键
    /// </summary>
    public long Id { get; set; }
}
