namespace RenneVik.Warehouse.Response;

/// <summary>
/// 实时锁定数据列表项响应
/// </summary>
public class LockRealtimeItemResponse
{
    /// <summary>
    /// 主键
    /// </summary>
    public long Id { get; set; }
}
