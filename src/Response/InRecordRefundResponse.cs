namespace RenneVik.Warehouse.Response;

/// <summary>
/// 退货记录响应
/// </summary>
public class InRecordRefundResponse
{
    /// <summary>
    /// 主键
    /// </summary>
    public long Id { get; set; }
}
