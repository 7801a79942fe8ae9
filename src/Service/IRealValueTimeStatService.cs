namespace RenneVik.Warehouse.Service;

/// <summary>
/// 实时库存统计服务接口
/// </summary>
public interface IRealValueTimeStatService
{
    /// <summary>
    /// 获取实时库存统计分页列表
    /// </summary>
    Task<IPagedList<RealValueTimeStatItemResponse>> PageAsync(PageRealValueTimeStatRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 获取实时库存统计列表
    /// </summary>
    Task<IEnumerable<RealValueTimeStatItemResponse>> GetListAsync(ListRealValueTimeStatRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 获取单条实时库存统计对象实例
    /// </summary>
    Task<RealValueTimeStatResponse> GetAsync(KeyRealValueTimeStatRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 设置实时库存统计
    /// </summary>
    Task<bool> SetAsync(SetRealValueTimeStatRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 同步实时库存统计
    /// </summary>
    Task<bool> SyncAsync(SyncRequest<SetRealValueTimeStatRequest> request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 删除实时库存统计
    /// </summary>
    Task<bool> DeleteAsync(KeyRealValueTimeStatRequest request, CancellationToken cancellationToken = default);
}
