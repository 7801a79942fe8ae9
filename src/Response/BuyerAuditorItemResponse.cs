namespace RenneVik.Warehouse.Response;

/// <summary>
/// 采购审核人员列表项响应
/// </summary>
public class BuyerAuditorItemResponse
{
    /// <summary>
    /// 主键
    /// </summary>
    public long Id { get; set; }
}
