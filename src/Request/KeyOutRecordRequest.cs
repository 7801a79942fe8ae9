namespace RenneVik.Warehouse.Request;

/// <summary>
/// 出库记录主键请求
/// </summary>
public class KeyOutRecordRequest
{
    /// <summary>
    /// 主键
    /// </summary>
    public long Id { get; set; }
}
