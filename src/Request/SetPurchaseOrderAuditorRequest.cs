namespace RenneVik.Warehouse.Request;

/// <summary>
/// 设置采购订单审核人员请求
/// </summary>
public class SetPurchaseOrderAuditorRequest
{
    /// <summary>
    /// 主键（0 表示新增）
    /// </summary>
    public long Id { get; set; }
}
