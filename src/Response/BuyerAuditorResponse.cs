namespace RenneVik.Warehouse.Response;

/// <summary>
/// 采购审核人员响应
/// </summary>
public class BuyerAuditorResponse
{
    /// <summary>
    /// 主键
    /// </summary>
    public long Id { get; set; }
}
