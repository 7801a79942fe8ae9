namespace RenneVik.Warehouse.Service;

/// <summary>
/// 出库单服务接口
/// </summary>
public interface IOutOrderService
{
    /// <summary>
    /// 获取出库单分页列表
    /// </summary>
    Task<IPagedList<OutOrderItemResponse>> PageAsync(PageOutOrderRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 获取出库单列表
    /// </summary>
    Task<IEnumerable<OutOrderItemResponse>> GetListAsync(ListOutOrderRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 获取单条出库单对象实例
    /// </summary>
    Task<OutOrderResponse> GetAsync(KeyOutOrderRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 设置出库单
    /// </summary>
    Task<bool> SetAsync(SetOutOrderRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 同步出库单
    /// </summary>
    Task<bool> SyncAsync(SyncRequest<SetOutOrderRequest> request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 删除出库单
    /// </summary>
    Task<bool> DeleteAsync(KeyOutOrderRequest request, CancellationToken cancellationToken = default);
}
