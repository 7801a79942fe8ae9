namespace RenneVik.Warehouse.Response;

/// <summary>
/// 采购清单响应
/// </summary>
public class PurchaseListResponse
{
    /// <summary>
    /// 主键
    /// </summary>
    public long Id { get; set; }
}
