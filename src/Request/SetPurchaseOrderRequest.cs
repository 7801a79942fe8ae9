namespace RenneVik.Warehouse.Request;

/// <summary>
/// 设置采购订单请求
/// </summary>
public class SetPurchaseOrderRequest
{
    /// <summary>
    /// 主键（0 表示新增）
    /// </summary>
    public long Id { get; set; }
}
