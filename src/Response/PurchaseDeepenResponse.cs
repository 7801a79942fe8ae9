namespace RenneVik.Warehouse.Response;

/// <summary>
/// 申领后生成的采购深化记录响应
/// </summary>
public class PurchaseDeepenResponse
{
    /// <summary>
    /// 主键
    /// </summary>
    public long Id { get; set; }
}
