namespace RenneVik.Warehouse.Request;

/// <summary>
/// 采购清单主键请求
/// </summary>
public class KeyPurchaseListRequest
{
    /// <summary>
    /// 主键
    /// </summary>
    public long Id { get; set; }
}
