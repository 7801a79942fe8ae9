namespace RenneVik.Warehouse.Request;

/// <summary>
/// 设置退库记录请求
/// </summary>
public class SetOutRecordBackRequest
{
    /// <summary>
    /// 主键（0 表示新增）
    /// </summary>
    public long Id { get; set; }
}
