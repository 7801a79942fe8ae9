namespace RenneVik.Warehouse.Request;

/// <summary>
/// 设置退货记录请求
/// </summary>
public class SetInRecordRefundRequest
{
    /// <summary>
    /// 主键（0 表示新增）
    /// </summary>
    public long Id { get; set; }
}
