namespace RenneVik.Warehouse.Request;

/// <summary>
/// 采购批次表流程明细主键请求
/// </summary>
public class KeyPurchaseBatchProcessRequest
{
    /// <summary>
    /// 主键
    /// </summary>
    public long Id { get; set; }
}
