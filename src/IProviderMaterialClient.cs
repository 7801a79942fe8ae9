namespace RenneVik.Warehouse.Client;

/// <summary>
/// 供应商物料访问客户端接口
/// </summary>
public interface IProviderMaterialClient
{
    /// <summary>
    /// 获取供应商物料分页列表
    /// </summary>
    Task<IPagedList<ProviderMaterialItemResponse>> PageAsync(PageProviderMaterialRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 获取供应商物料列表
    /// </summary>
    Task<IEnumerable<ProviderMaterialItemResponse>> GetListAsync(ListProviderMaterialRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 获取单条供应商物料对象实例
    /// </summary>
    Task<ProviderMaterialResponse> GetAsync(KeyProviderMaterialRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 设置供应商物料
    /// </summary>
    Task<bool> SetAsync(SetProviderMaterialRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 同步供应商物料
    /// </summary>
    Task<bool> SyncAsync(SyncRequest<SetProviderMaterialRequest> request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 删除供应商物料
    /// </summary>
    Task<bool> DeleteAsync(KeyProviderMaterialRequest request, CancellationToken cancellationToken = default);
}
