namespace RenneVik.Warehouse.Client;

/// <summary>
/// 采购订单明细访问客户端接口
/// </summary>
public interface IPurchaseOrderDetailClient
{
    /// <summary>
    /// 获取采购订单明细分页列表
    /// </summary>
    Task<IPagedList<PurchaseOrderDetailItemResponse>> PageAsync(PagePurchaseOrderDetailRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 获取采购订单明细列表
    /// </summary>
    Task<IEnumerable<PurchaseOrderDetailItemResponse>> GetListAsync(ListPurchaseOrderDetailRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 获取单条采购订单明细对象实例
    /// </summary>
    Task<PurchaseOrderDetailResponse> GetAsync(KeyPurchaseOrderDetailRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 设置采购订单明细
    /// </summary>
    Task<bool> SetAsync(SetPurchaseOrderDetailRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 同步采购订单明细
    /// </summary>
    Task<bool> SyncAsync(SyncRequest<SetPurchaseOrderDetailRequest> request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 删除采购订单明细
    /// </summary>
    Task<bool> DeleteAsync(KeyPurchaseOrderDetailRequest request, CancellationToken cancellationToken = default);
}
