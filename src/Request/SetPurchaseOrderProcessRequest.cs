namespace RenneVik.Warehouse.Request;

/// <summary>
/// 设置采购订单流程明细请求
/// </summary>
public class SetPurchaseOrderProcessRequest
{
    /// <summary>
    /// 主键（0 表示新增）
    /// </summary>
    public long Id { get; set; }
}
