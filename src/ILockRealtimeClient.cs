namespace RenneVik.Warehouse.Client;

/// <summary>
/// 实时锁定数据访问客户端接口
/// </summary>
public interface ILockRealtimeClient
{
    /// <summary>
    /// 获取实时锁定数据分页列表
    /// </summary>
    Task<IPagedList<LockRealtimeItemResponse>> PageAsync(PageLockRealtimeRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 获取实时锁定数据列表
    /// </summary>
    Task<IEnumerable<LockRealtimeItemResponse>> GetListAsync(ListLockRealtimeRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 获取单条实时锁定数据对象实例
    /// </summary>
    Task<LockRealtimeResponse> GetAsync(KeyLockRealtimeRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 设置实时锁定数据
    /// </summary>
    Task<bool> SetAsync(SetLockRealtimeRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 同步实时锁定数据
    /// </summary>
    Task<bool> SyncAsync(SyncRequest<SetLockRealtimeRequest> request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 删除实时锁定数据
    /// </summary>
    Task<bool> DeleteAsync(KeyLockRealtimeRequest request, CancellationToken cancellationToken = default);
}
