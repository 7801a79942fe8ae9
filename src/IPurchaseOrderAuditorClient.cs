namespace RenneVik.Warehouse.Client;

/// <summary>
/// 采购订单审核人员访问客户端接口
/// </summary>
public interface IPurchaseOrderAuditorClient
{
    /// <summary>
    /// 获取采购订单审核人员分页列表
    /// </summary>
    Task<IPagedList<PurchaseOrderAuditorItemResponse>> PageAsync(PagePurchaseOrderAuditorRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 获取采购订单审核人员列表
    /// </summary>
    Task<IEnumerable<PurchaseOrderAuditorItemResponse>> GetListAsync(ListPurchaseOrderAuditorRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 获取单条采购订单审核人员对象实例
    /// </summary>
    Task<PurchaseOrderAuditorResponse> GetAsync(KeyPurchaseOrderAuditorRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 设置采购订单审核人员
    /// </summary>
    Task<bool> SetAsync(SetPurchaseOrderAuditorRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 同步采购订单审核人员
    /// </summary>
    Task<bool> SyncAsync(SyncRequest<SetPurchaseOrderAuditorRequest> request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 删除采购订单审核人员
    /// </summary>
    Task<bool> DeleteAsync(KeyPurchaseOrderAuditorRequest request, CancellationToken cancellationToken = default);
}
