namespace RenneVik.Warehouse.Request;

/// <summary>
/// 设置验收记录请求
/// </summary>
public class SetCheckinRecordRequest
{
    /// <summary>
    /// 主键（0 表示新增）
    /// </summary>
    public long Id { get; set; }
}
