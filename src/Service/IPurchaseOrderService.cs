namespace RenneVik.Warehouse.Service;

/// <summary>
/// 采购订单服务接口
/// </summary>
public interface IPurchaseOrderService
{
    /// <summary>
    /// 获取采购订单分页列表
    /// </summary>
    Task<IPagedList<PurchaseOrderItemResponse>> PageAsync(PagePurchaseOrderRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 获取采购订单列表
    /// </summary>
    Task<IEnumerable<PurchaseOrderItemResponse>> GetListAsync(ListPurchaseOrderRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 获取单条采购订单对象实例
    /// </summary>
    Task<PurchaseOrderResponse> GetAsync(KeyPurchaseOrderRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 设置采购订单
    /// </summary>
    Task<bool> SetAsync(SetPurchaseOrderRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 设置采购订单启/禁用状态
    /// </summary>
    Task<bool> SetStatusAsync(SetPurchaseOrderStatusRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 同步采购订单
    /// </summary>
    Task<bool> SyncAsync(SyncRequest<SetPurchaseOrderRequest> request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 删除采购订单
    /// </summary>
    Task<bool> DeleteAsync(KeyPurchaseOrderRequest request, CancellationToken cancellationToken = default);
}
