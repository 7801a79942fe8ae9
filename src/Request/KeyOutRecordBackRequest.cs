namespace RenneVik.Warehouse.Request;

/// <summary>
/// 退库记录主键请求
/// </summary>
public class KeyOutRecordBackRequest
{
    /// <summary>
    /// 主键
    /// </summary>
    public long Id { get; set; }
}
