namespace RenneVik.Warehouse.Client;

/// <summary>
/// 采购订单流程明细访问客户端类
/// </summary>
[Description("采购订单流程明细访问客户端类")]
[DisplayName("采购订单流程明细访问客户端类")]
public class PurchaseOrderProcessClient : BaseClient<IPurchaseOrderProcessService>, IPurchaseOrderProcessClient,
    ISetClient<SetPurchaseOrderProcessRequest>, ITransient
{
    /// <summary>
    /// 初始化<see cref="PurchaseOrderProcessClient"/>的新实例
    /// </summary>
    /// <param name="provider">服务提供器对象</param>
    public PurchaseOrderProcessClient(IServiceProvider provider)
            : base(provider, "wh")
    {
    }

    /// <summary>
    /// 获取采购订单流程明细分页列表
    /// </summary>
    /// <param name="request">采购订单流程明细分页请求</param>
    /// <param name="cancellationToken">取消任务对象</param>
    /// <returns></returns>
    [DisplayName("获取采购订单流程明细分页列表")]
    public virtual Task<IPagedList<PurchaseOrderProcessItemResponse>> PageAsync(PagePurchaseOrderProcessRequest request, CancellationToken cancellationToken = default)
    {
        // The local service path and the remote "purchaseOrderProcess/page" call must stay
        // equivalent; callers cannot tell which of the two answered.
        return base.GetAsync(service => service.PageAsync(request, cancellationToken), baseUri =>
            base.SendAsAsync<RenneVik.Response.Response<IPagedList<PurchaseOrderProcessItemResponse>>>(HttpMethod.Post, "purchaseOrderProcess/page", body: request
                , contentType: "application/json", cancellationToken: cancellationToken));
    }

    /// <summary>
    /// 获取采购订单流程明细列表
    /// </summary>
    /// <param name="request">采购订单流程明细列表请求</param>
    /// <param name="cancellationToken">取消任务对象</param>
    /// <returns></returns>
    [DisplayName("获取采购订单流程明细列表")]
    public virtual Task<IEnumerable<PurchaseOrderProcessItemResponse>> GetListAsync(ListPurchaseOrderProcessRequest request, CancellationToken cancellationToken = default)
    {
        // The list query is sent as a POST body so the filter is not limited by what a query
        // string can carry.
        return base.GetAsync(service => service.GetListAsync(request, cancellationToken), baseUri =>
            base.SendAsAsync<RenneVik.Response.Response<IEnumerable<PurchaseOrderProcessItemResponse>>>(HttpMethod.Post, "purchaseOrderProcess/list", body: request
                , contentType: "application/json", cancellationToken: cancellationToken));
    }

    /// <summary>
    /// 获取单条采购订单流程明细对象实例
    /// </summary>
    /// <param name="request">采购订单流程明细请求</param>
    /// <param name="cancellationToken">取消任务对象</param>
    /// <returns></returns>
    [DisplayName("获取单条采购订单流程明细对象实例")]
    public virtual Task<PurchaseOrderProcessResponse> GetAsync(KeyPurchaseOrderProcessRequest request, CancellationToken cancellationToken = default)
    {
        // A GET request has no body here, so every field of the key request has to bind as a query
        // parameter for the remote call to find the record.
        return base.GetAsync(service => service.GetAsync(request, cancellationToken), baseUri =>
            base.SendAsAsync<RenneVik.Response.Response<PurchaseOrderProcessResponse>>(HttpMethod.Get, "purchaseOrderProcess/get", query: request
                , contentType: "application/json", cancellationToken: cancellationToken));
    }

    /// <summary>
    /// 设置采购订单流程明细
    /// </summary>
    /// <param name="request">采购订单流程明细设置请求</param>
    /// <param name="cancellationToken">取消任务对象</param>
    /// <returns></returns>
    [DisplayName("设置采购订单流程明细")]
    public virtual Task<bool> SetAsync(SetPurchaseOrderProcessRequest request, CancellationToken cancellationToken = default)
    {
        // The ":Set" topic name is what subscribers match on; it must stay distinct from
        // ":SetStatus", or status changes and full saves reach the same handlers.
        return base.SetAsync(service => service.SetAsync(request, cancellationToken), publisher => publisher.PublishAsync("RenneVik.Warehouse.PurchaseOrderProcess:Set", request, cancellationToken: cancellationToken), baseUri => base.SendAsAsync<RenneVik.Response.Response>(HttpMethod.Post, "purchaseOrderProcess/set", body: request
            , contentType: "application/json", cancellationToken: cancellationToken));
    }

    /// <summary>
    /// 设置采购订单流程明细启/禁用状态
    /// </summary>
    /// <param name="request">采购订单流程明细设置请求</param>
    /// <param name="cancellationToken">取消任务对象</param>
    /// <returns></returns>
    [DisplayName("设置采购订单流程明细启/禁用状态")]
    public virtual Task<bool> SetStatusAsync(SetPurchaseOrderStatusRequest request, CancellationToken cancellationToken = default)
    {
        // Status changes have their own endpoint and their own topic, so a handler for ":Set"
        // never sees a switch between enabled and disabled.
        return base.SetAsync(service => service.SetStatusAsync(request, cancellationToken), publisher => publisher.PublishAsync("RenneVik.Warehouse.PurchaseOrderProcess:SetStatus", request, cancellationToken: cancellationToken), baseUri => base.SendAsAsync<RenneVik.Response.Response>(HttpMethod.Post, "purchaseOrderProcess/setStatus", body: request
            , contentType: "application/json", cancellationToken: cancellationToken));
    }

    /// <summary>
    /// 同步采购订单流程明细对象实例
    /// </summary>
    /// <param name="request">同步采购订单流程明细请求</param>
    /// <param name="cancellationToken">取消任务对象</param>
    /// <returns></returns>
    public virtual Task<bool> SyncAsync(SyncRequest<SetPurchaseOrderProcessRequest> request, CancellationToken cancellationToken = default)
    {
        // No remote delegate is passed, so sync works only through the local service and the
        // ":Sync" event, never through the web API.
        return base.SetAsync(service => service.SyncAsync(request, cancellationToken), publisher => publisher.PublishAsync("RenneVik.Warehouse.PurchaseOrderProcess:Sync", request, cancellationToken: cancellationToken));
    }

    /// <summary>
    /// 删除采购订单流程明细
    /// </summary>
    /// <param name="request">采购订单流程明细删除请求</param>
    /// <param name="cancellationToken">取消任务对象</param>
    /// <returns></returns>
    [DisplayName("删除采购订单流程明细")]
    public virtual Task<bool> DeleteAsync(KeyPurchaseOrderProcessRequest request, CancellationToken cancellationToken = default)
    {
        // The delete key travels as query parameters under HttpMethod.Delete; the ":Delete" topic
        // lets other services drop their copies of the record.
        return base.SetAsync(service => service.DeleteAsync(request, cancellationToken), publisher => publisher.PublishAsync("RenneVik.Warehouse.PurchaseOrderProcess:Delete", request, cancellationToken: cancellationToken), baseUri => base.SendAsAsync<RenneVik.Response.Response>(HttpMethod.Delete, "purchaseOrderProcess/delete", query: request
            , contentType: "application/json", cancellationToken: cancellationToken));
    }
}
