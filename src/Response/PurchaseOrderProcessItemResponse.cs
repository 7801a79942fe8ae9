namespace RenneVik.Warehouse.Response;

/// <summary>
/// 采购订单流程明细列表项响应
/// </summary>
public class PurchaseOrderProcessItemResponse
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
