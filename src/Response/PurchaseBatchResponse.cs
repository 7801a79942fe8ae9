namespace RenneVik.Warehouse.Response;

/// <summary>
/// 采购深化合并为采购批次响应
/// </summary>
public class PurchaseBatchResponse
{
    /// <summary>
    /// 主键
    /// </summary>
    public long Id { get; set; }
}
