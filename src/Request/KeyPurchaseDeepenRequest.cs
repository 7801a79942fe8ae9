namespace RenneVik.Warehouse.Request;

/// <summary>
/// 申领后生成的采购深化记录主键请求
/// </summary>
public class KeyPurchaseDeepenRequest
{
    /// <summary>
    /// 主键
    /// </summary>
    public long Id { get; set; }
}
