namespace RenneVik.Warehouse.Request;

/// <summary>
/// 入库记录主键请求
/// </summary>
public class KeyInRecordRequest
{
    /// <summary>
    /// 主键
    /// </summary>
    public long Id { get; set; }
}
