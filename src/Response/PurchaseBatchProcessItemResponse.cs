namespace RenneVik.Warehouse.Response;

/// <summary>
/// 采购批次表流程明细列表项响应
/// </summary>
public class PurchaseBatchProcessItemResponse
{
    /// <summary>
    /// 主键
    /// </summary>
    public long Id { get; set; }
}
