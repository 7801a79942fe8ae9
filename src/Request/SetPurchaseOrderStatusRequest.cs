namespace RenneVik.Warehouse.Request;

/// <summary>
/// 设置采购订单启/禁用状态请求
/// </summary>
public class SetPurchaseOrderStatusRequest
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
