namespace RenneVik.Warehouse.Request;

/// <summary>
/// 设置废旧物资流水请求
/// </summary>
public class SetDamageRecordRequest
{
    /// <summary>
    /// 主键（0 表示新增）
    /// </summary>
    public long Id { get; set; }
}
