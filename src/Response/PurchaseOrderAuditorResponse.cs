namespace RenneVik.Warehouse.Response;

/// <summary>
/// 采购订单审核人员响应
/// </summary>
public class PurchaseOrderAuditorResponse
{
    /// <summary>
    /// 主键
    /// </summary>
    public long Id { get; set; }
}
