namespace RenneVik.Warehouse.Response;

/// <summary>
/// 退货记录列表项响应
/// </summary>
public class InRecordRefundItemResponse
{
    /// <summary>
    /// 主键
    /// </summary>
    public long Id { get; set; }
}
