namespace RenneVik.Warehouse.Client;

/// <summary>
/// 钢筋物资访问客户端接口
/// </summary>
public interface IRebarsClient
{
    /// <summary>
    /// 获取钢筋物资分页列表
    /// </summary>
    Task<IPagedList<RebarsItemResponse>> PageAsync(PageRebarsRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 获取钢筋物资列表
    /// </summary>
    Task<IEnumerable<RebarsItemResponse>> GetListAsync(ListRebarsRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 获取单条钢筋物资对象实例
    /// </summary>
    Task<RebarsResponse> GetAsync(KeyRebarsRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 设置钢筋物资
    /// </summary>
    Task<bool> SetAsync(SetRebarsRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 同步钢筋物资
    /// </summary>
    Task<bool> SyncAsync(SyncRequest<SetRebarsRequest> request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 删除钢筋物资
    /// </summary>
    Task<bool> DeleteAsync(KeyRebarsRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 修改指定钢筋的使用状态
    /// </summary>
    Task<bool> SetUseStateAsync(KeyValuePair<long,bool> request, CancellationToken cancellationToken);

    /// <summary>
    /// 根据物资ID获取关联的数据信息
    /// </summary>
    Task<IEnumerable<RebarPartDetailResponse>> GetRebarPartDetailAsync(List<long> request, CancellationToken cancellationToken = default);
}
