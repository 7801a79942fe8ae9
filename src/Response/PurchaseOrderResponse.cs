namespace RenneVik.Warehouse.Response;

/// <summary>
/// 采购订单响应
/// </summary>
public class PurchaseOrderResponse
{
    /// <summary>
    /// 主键
    /// </summary>
    public long Id { get; set; }

    /// <summary>
    /// 启/禁用状态
    /// </summary>
    public bool Status { get; set; }
}
