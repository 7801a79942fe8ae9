namespace RenneVik.Warehouse.Request;

/// <summary>
/// 采购审核人员主键请求
/// </summary>
public class KeyBuyerAuditorRequest
{
    /// <summary>
    /// 主键
    /// </summary>
    public long Id { get; set; }
}
