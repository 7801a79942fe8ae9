namespace RenneVik.Warehouse.Client;

/// <summary>
/// ApplyObject访问客户端接口
/// </summary>
public interface IApplyObjectClient
{
    /// <summary>
    /// 获取ApplyObject分页列表
    /// </summary>
    Task<IPagedList<ApplyObjectItemResponse>> PageAsync(PageApplyObjectRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 获取ApplyObject列表
    /// </summary>
    Task<IEnumerable<ApplyObjectItemResponse>> GetListAsync(ListApplyObjectRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 获取单条ApplyObject对象实例
    /// </summary>
    Task<ApplyObjectResponse> GetAsync(KeyApplyObjectRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 设置ApplyObject
    /// </summary>
    Task<bool> SetAsync(SetApplyObjectRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 同步ApplyObject
    /// </summary>
    Task<bool> SyncAsync(SyncRequest<SetApplyObjectRequest> request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 删除ApplyObject
    /// </summary>
    Task<bool> DeleteAsync(KeyApplyObjectRequest request, CancellationToken cancellationToken = default);
}
