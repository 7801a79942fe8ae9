namespace RenneVik.Warehouse.Client;

/// <summary>
/// 采购订单明细访问客户端类
/// </summary>
[Description("采购订单明细访问客户端类")]
[DisplayName("采购订单明细访问客户端类")]
public class PurchaseOrderDetailClient : BaseClient<IPurchaseOrderDetailService>, IPurchaseOrderDetailClient,
    ISetClient<SetPurchaseOrderDetailRequest>, ITransient
{
    /// <summary>
    /// 初始化<see cref="PurchaseOrderDetailClient"/>的新实例
    /// </summary>
    /// <param name="provider">服务提供器对象</param>
    public PurchaseOrderDetailClient(IServiceProvider provider)
            : base(provider, "wh")
    {
    }

    /// <summary>
    /// 获取采购订单明细分页列表
    /// </summary>
    /// <param name="request">采购订单明细分页请求</param>
    /// <param name="cancellationToken">取消任务对象</param>
    /// <returns></returns>
    [DisplayName("获取采购订单明细分页列表")]
    public virtual Task<IPagedList<PurchaseOrderDetailItemResponse>> PageAsync(PagePurchaseOrderDetailRequest request, CancellationToken cancellationToken = default)
    {
        // The first delegate runs against the local service and the second builds the remote call;
        // both must return the same paged shape, so change them together.
        return base.GetAsync(service => service.PageAsync(request, cancellationToken), baseUri =>
            base.SendAsAsync<RenneVik.Response.Response<IPagedList<PurchaseOrderDetailItemResponse>>>(HttpMethod.Post, "purchaseOrderDetail/page", body: request
                , contentType: "application/json", cancellationToken: cancellationToken));
    }

    /// <summary>
    /// 获取采购订单明细列表
    /// </summary>
    /// <param name="request">采购订单明细列表请求</param>
    /// <param name="cancellationToken">取消任务对象</param>
    /// <returns></returns>
    [DisplayName("获取采购订单明细列表")]
    public virtual Task<IEnumerable<PurchaseOrderDetailItemResponse>> GetListAsync(ListPurchaseOrderDetailRequest request, CancellationToken cancellationToken = default)
    {
        // The list query goes over POST with the filter in the body, unlike the single get, so
        // filters of any size fit in the request.
        return base.GetAsync(service => service.GetListAsync(request, cancellationToken), baseUri =>
            base.SendAsAsync<RenneVik.Response.Response<IEnumerable<PurchaseOrderDetailItemResponse>>>(HttpMethod.Post, "purchaseOrderDetail/list", body: request
                , contentType: "application/json", cancellationToken: cancellationToken));
    }

    /// <summary>
    /// 获取单条采购订单明细对象实例
    /// </summary>
    /// <param name="request">采购订单明细请求</param>
    /// <param name="cancellationToken">取消任务对象</param>
    /// <returns></returns>
    [DisplayName("获取单条采购订单明细对象实例")]
    public virtual Task<PurchaseOrderDetailResponse> GetAsync(KeyPurchaseOrderDetailRequest request, CancellationToken cancellationToken = default)
    {
        // Only this read uses GET, so the key request is sent as query parameters rather than a
        // body; a key field that cannot be bound from the query string cannot reach the server.
        return base.GetAsync(service => service.GetAsync(request, cancellationToken), baseUri =>
            base.SendAsAsync<RenneVik.Response.Response<PurchaseOrderDetailResponse>>(HttpMethod.Get, "purchaseOrderDetail/get", query: request
                , contentType: "application/json", cancellationToken: cancellationToken));
    }

    /// <summary>
    /// 设置采购订单明细
    /// </summary>
    /// <param name="request">采购订单明细设置请求</param>
    /// <param name="cancellationToken">取消任务对象</param>
    /// <returns></returns>
    [DisplayName("设置采购订单明细")]
    public virtual Task<bool> SetAsync(SetPurchaseOrderDetailRequest request, CancellationToken cancellationToken = default)
    {
        // The topic string is the contract with subscribers of the integration event; renaming it
        // silently stops delivery to handlers still listening on the old name.
        return base.SetAsync(service => service.SetAsync(request, cancellationToken), publisher => publisher.PublishAsync("RenneVik.Warehouse.PurchaseOrderDetail:Set", request, cancellationToken: cancellationToken), baseUri => base.SendAsAsync<RenneVik.Response.Response>(HttpMethod.Post, "purchaseOrderDetail/set", body: request
            , contentType: "application/json", cancellationToken: cancellationToken));
    }

    /// <summary>
    /// 同步采购订单明细对象实例
    /// </summary>
    /// <param name="request">同步采购订单明细请求</param>
    /// <param name="cancellationToken">取消任务对象</param>
    /// <returns></returns>
    public virtual Task<bool> SyncAsync(SyncRequest<SetPurchaseOrderDetailRequest> request, CancellationToken cancellationToken = default)
    {
        // Sync is given no remote delegate, so it has only the local service and the published
        // event to work with; the remote "set" endpoint is never used for it.
        return base.SetAsync(service => service.SyncAsync(request, cancellationToken), publisher => publisher.PublishAsync("RenneVik.Warehouse.PurchaseOrderDetail:Sync", request, cancellationToken: cancellationToken));
    }

    /// <summary>
    /// 删除采购订单明细
    /// </summary>
    /// <param name="request">采购订单明细删除请求</param>
    /// <param name="cancellationToken">取消任务对象</param>
    /// <returns></returns>
    [DisplayName("删除采购订单明细")]
    public virtual Task<bool> DeleteAsync(KeyPurchaseOrderDetailRequest request, CancellationToken cancellationToken = default)
    {
        // Delete carries its key as query parameters like GetAsync, and its event topic must stay
        // in step with the Set and Sync topics of the same entity.
        return base.SetAsync(service => service.DeleteAsync(request, cancellationToken), publisher => publisher.PublishAsync("RenneVik.Warehouse.PurchaseOrderDetail:Delete", request, cancellationToken: cancellationToken), baseUri => base.SendAsAsync<RenneVik.Response.Response>(HttpMethod.Delete, "purchaseOrderDetail/delete", query: request
            , contentType: "application/json", cancellationToken: cancellationToken));
    }
}
