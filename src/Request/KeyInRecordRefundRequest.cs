namespace RenneVik.Warehouse.Request;

/// <summary>
/// 退货记录主键请求
/// </summary>
public class KeyInRecordRefundRequest
{
    /// <summary>
    /// 主键
    /// </summary>
    public long Id { get; set; }
}
