using RenneVik.Common;

namespace RenneVik.Warehouse.Service;

/// <summary>
/// 混凝土物资服务接口
/// </summary>
public interface IConcretesService
{
    /// <summary>
    /// 获取混凝土物资分页列表
    /// </summary>
    Task<IPagedList<ConcretesItemResponse>> PageAsync(PageConcretesRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 获取混凝土物资列表
    /// </summary>
    Task<IEnumerable<ConcretesItemResponse>> GetListAsync(ListConcretesRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 获取单条混凝土物资对象实例
    /// </summary>
    Task<ConcretesResponse> GetAsync(KeyConcretesRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 设置混凝土物资
    /// </summary>
    Task<bool> SetAsync(SetConcretesRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 同步混凝土物资
    /// </summary>
    Task<bool> SyncAsync(SyncRequest<SetConcretesRequest> request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 删除混凝土物资
    /// </summary>
    Task<bool> DeleteAsync(KeyConcretesRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 修改指定混凝土的使用状态
    /// </summary>
    Task<bool> SetUseStateAsync(KeyValuePair<long, bool> request, CancellationToken cancellationToken);

    /// <summary>
    /// 根据混凝土配比获取并计算对应的信息
    /// </summary>
    Task<IEnumerable<ConcretesItemClientResponse>> GetConcreteItemsAsync(ConcreteLabelRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 根据搅拌站车间信息配比获取可申领量
    /// </summary>
    Task<IEnumerable<ValueText<int, decimal>>> GetShopFloorApplyVolumeAsync(ShopFloorRatioRequest request, CancellationToken cancellationToken = default);
}
