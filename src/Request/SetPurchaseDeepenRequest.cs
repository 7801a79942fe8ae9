namespace RenneVik.Warehouse.Request;

/// <summary>
/// 设置申领后生成的采购深化记录请求
/// </summary>
public class SetPurchaseDeepenRequest
{
    /// <summary>
    /// 主键（0 表示新增）
    /// </summary>
    public long Id { get; set; }
}
