namespace RenneVik.Warehouse.Response;

/// <summary>
/// 实时锁定数据响应
/// </summary>
public class LockRealtimeResponse
{
    /// <summary>
    /// 主键
    /// </summary>
    public long Id { get; set; }
}
