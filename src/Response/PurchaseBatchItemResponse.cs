namespace RenneVik.Warehouse.Response;

/// <summary>
/// 采购深化合并为采购批次列表项响应
/// </summary>
public class PurchaseBatchItemResponse
{
    /// <summary>
    /// 主键
    /// </summary>
    public long Id { get; set; }
}
