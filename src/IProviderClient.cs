namespace RenneVik.Warehouse.Client;

/// <summary>
/// 供应商访问客户端接口
/// </summary>
public interface IProviderClient
{
    /// <summary>
    /// 获取供应商分页列表
    /// </summary>
    Task<IPagedList<ProviderItemResponse>> PageAsync(PageProviderRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 获取供应商列表
    /// </summary>
    Task<IEnumerable<ProviderItemResponse>> GetListAsync(ListProviderRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 获取单条供应商对象实例
    /// </summary>
    Task<ProviderResponse> GetAsync(KeyProviderRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 设置供应商
    /// </summary>
    Task<bool> SetAsync(SetProviderRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 同步供应商
    /// </summary>
    Task<bool> SyncAsync(SyncRequest<SetProviderRequest> request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 删除供应商
    /// </summary>
    Task<bool> DeleteAsync(KeyProviderRequest request, CancellationToken cancellationToken = default);
}
