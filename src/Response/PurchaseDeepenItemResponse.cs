namespace RenneVik.Warehouse.Response;

/// <summary>
/// 申领后生成的采购深化记录列表项响应
/// </summary>
public class PurchaseDeepenItemResponse
{
    /// <summary>
    /// 主键
    /// </summary>
    public long Id { get; set; }
}
