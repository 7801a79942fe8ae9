namespace RenneVik.Warehouse.Request;

/// <summary>
/// 设置采购深化合并为采购批次请求
/// </summary>
public class SetPurchaseBatchRequest
{
    /// <summary>
    /// 主键（0 表示新增）
    /// </summary>
    public long Id { get; set; }
}
