namespace RenneVik.Warehouse.Response;

/// <summary>
/// 采购清单列表项响应
/// </summary>
public class PurchaseListItemResponse
{
    /// <summary>
    /// 主键
    /// </summary>
    public long Id { get; set; }
}
