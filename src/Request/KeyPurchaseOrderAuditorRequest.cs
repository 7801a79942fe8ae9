namespace RenneVik.Warehouse.Request;

/// <summary>
/// 采购订单审核人员主键请求
/// </summary>
public class KeyPurchaseOrderAuditorRequest
{
    /// <summary>
    /// 主键
    /// </summary>
    public long Id { get; set; }
}
