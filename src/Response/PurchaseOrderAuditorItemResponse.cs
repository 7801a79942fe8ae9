namespace RenneVik.Warehouse.Response;

/// <summary>
/// 采购订单审核人员列表项响应
/// </summary>
public class PurchaseOrderAuditorItemResponse
{
    /// <summary>
    /// 主键
    /// </summary>
    public long Id { get; set; }
}
