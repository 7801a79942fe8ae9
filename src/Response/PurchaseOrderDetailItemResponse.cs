namespace RenneVik.Warehouse.Response;

/// <summary>
/// 采购订单明细列表项响应
/// </summary>
public class PurchaseOrderDetailItemResponse
{
    /// <summary>
    /// 主键
    /// </summary>
    public long Id { get; set; }
}
