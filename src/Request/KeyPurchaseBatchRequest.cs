namespace RenneVik.Warehouse.Request;

/// <summary>
/// 采购深化合并为采购批次主键请求
/// </summary>
public class KeyPurchaseBatchRequest
{
    /// <summary>
    /// 主键
    /// </summary>
    public long Id { get; set; }
}
