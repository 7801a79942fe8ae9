namespace RenneVik.Warehouse.Request;

/// <summary>
/// 验收记录主键请求
/// </summary>
public class KeyCheckinRecordRequest
{
    /// <summary>
    /// 主键
    /// </summary>
    public long Id { get; set; }
}
