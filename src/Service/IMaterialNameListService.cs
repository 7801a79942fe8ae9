namespace RenneVik.Warehouse.Service;

/// <summary>
/// 材料清单服务接口
/// </summary>
public interface IMaterialNameListService
{
    /// <summary>
    /// 获取材料清单分页列表
    /// </summary>
    Task<IPagedList<MaterialNameListItemResponse>> PageAsync(PageMaterialNameListRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 获取材料清单列表
    /// </summary>
    Task<IEnumerable<MaterialNameListItemResponse>> GetListAsync(ListMaterialNameListRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 获取单条材料清单对象实例
    /// </summary>
    Task<MaterialNameListResponse> GetAsync(KeyMaterialNameListRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 设置材料清单
    /// </summary>
    Task<bool> SetAsync(SetMaterialNameListRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 同步材料清单
    /// </summary>
    Task<bool> SyncAsync(SyncRequest<SetMaterialNameListRequest> request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 删除材料清单
    /// </summary>
    Task<bool> DeleteAsync(KeyMaterialNameListRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 获取非指定项目的物资信息
    /// </summary>
    Task<IPagedList<SpecialMaterialResponse>> GetPageByNotIncludeMaterialsAsync(PageKeyMaterialRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 获取指定物料的信息
    /// </summary>
    Task<IEnumerable<SpecialMaterialResponse>> GetIncludeMaterialsAsync(KeyMaterialRequest request, CancellationToken cancellationToken = default);
}
