namespace RenneVik.Warehouse.Response;

/// <summary>
/// 采购批次表流程明细响应
/// </summary>
public class PurchaseBatchProcessResponse
{
    /// <summary>
    /// 主键
    /// </summary>
    public long Id { get; set; }
}
