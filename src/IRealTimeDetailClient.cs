namespace RenneVik.Warehouse.Client;

/// <summary>
/// 实时库存明细访问客户端接口
/// </summary>
public interface IRealTimeDetailClient
{
    /// <summary>
    /// 获取实时库存明细分页列表
    /// </summary>
    Task<IPagedList<RealTimeDetailItemResponse>> PageAsync(PageRealTimeDetailRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 获取实时库存明细列表
    /// </summary>
    Task<IEnumerable<RealTimeDetailItemResponse>> GetListAsync(ListRealTimeDetailRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 获取单条实时库存明细对象实例
    /// </summary>
    Task<RealTimeDetailResponse> GetAsync(KeyRealTimeDetailRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 设置实时库存明细
    /// </summary>
    Task<bool> SetAsync(SetRealTimeDetailRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 同步实时库存明细
    /// </summary>
    Task<bool> SyncAsync(SyncRequest<SetRealTimeDetailRequest> request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 删除实时库存明细
    /// </summary>
    Task<bool> DeleteAsync(KeyRealTimeDetailRequest request, CancellationToken cancellationToken = default);
}
