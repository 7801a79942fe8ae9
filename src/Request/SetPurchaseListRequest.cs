namespace RenneVik.Warehouse.Request;

/// <summary>
/// 设置采购清单请求
/// </summary>
public class SetPurchaseListRequest
{
    /// <summary>
    /// 主键（0 表示新增）
    /// </summary>
    public long Id { get; set; }
}
