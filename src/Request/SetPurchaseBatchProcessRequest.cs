namespace RenneVik.Warehouse.Request;

/// <summary>
/// 设置采购批次表流程明细请求
/// </summary>
public class SetPurchaseBatchProcessRequest
{
    /// <summary>
    /// 主键（0 表示新增）
    /// </summary>
    public long Id { get; set; }
}
