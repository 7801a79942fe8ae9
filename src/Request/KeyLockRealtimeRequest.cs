namespace RenneVik.Warehouse.Request;

/// <summary>
/// 实时锁定数据主键请求
/// </summary>
public class KeyLockRealtimeRequest
{
    /// <summary>
    /// 主键
    /// </summary>
    public long Id { get; set; }
}
