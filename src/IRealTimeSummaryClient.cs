namespace RenneVik.Warehouse.Client;

/// <summary>
/// 实时库存汇总访问客户端接口
/// </summary>
public interface IRealTimeSummaryClient
{
    /// <summary>
    /// 获取实时库存汇总分页列表
    /// </summary>
    Task<IPagedList<RealTimeSummaryItemResponse>> PageAsync(PageRealTimeSummaryRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 获取实时库存汇总列表
    /// </summary>
    Task<IEnumerable<RealTimeSummaryItemResponse>> GetListAsync(ListRealTimeSummaryRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 获取单条实时库存汇总对象实例
    /// </summary>
    Task<RealTimeSummaryResponse> GetAsync(KeyRealTimeSummaryRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 设置实时库存汇总
    /// </summary>
    Task<bool> SetAsync(SetRealTimeSummaryRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 同步实时库存汇总
    /// </summary>
    Task<bool> SyncAsync(SyncRequest<SetRealTimeSummaryRequest> request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 删除实时库存汇总
    /// </summary>
    Task<bool> DeleteAsync(KeyRealTimeSummaryRequest request, CancellationToken cancellationToken = default);
}
