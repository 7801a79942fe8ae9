namespace RenneVik.Warehouse.Service;

/// <summary>
/// 材料分类服务接口
/// </summary>
public interface IMaterialTypeService
{
    /// <summary>
    /// 获取材料分类分页列表
    /// </summary>
    Task<IPagedList<MaterialTypeItemResponse>> PageAsync(PageMaterialTypeRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 获取材料分类列表
    /// </summary>
    Task<IEnumerable<MaterialTypeItemResponse>> GetListAsync(ListMaterialTypeRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 获取单条材料分类对象实例
    /// </summary>
    Task<MaterialTypeResponse> GetAsync(KeyMaterialTypeRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 设置材料分类
    /// </summary>
    Task<bool> SetAsync(SetMaterialTypeRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 同步材料分类
    /// </summary>
    Task<bool> SyncAsync(SyncRequest<SetMaterialTypeRequest> request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 删除材料分类
    /// </summary>
    Task<bool> DeleteAsync(KeyMaterialTypeRequest request, CancellationToken cancellationToken = default);
}
