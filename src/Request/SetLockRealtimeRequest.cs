namespace RenneVik.Warehouse.Request;

/// <summary>
/// 设置实时锁定数据请求
/// </summary>
public class SetLockRealtimeRequest
{
    /// <summary>
    /// 主键（0 表示新增）
    /// </summary>
    public long Id { get; set; }
}
