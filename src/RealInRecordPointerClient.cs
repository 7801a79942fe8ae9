namespace RenneVik.Warehouse.Client;

/// <summary>
/// 实时入库指针访问客户端类
/// </summary>
[Description("实时入库指针访问客户端类")]
[DisplayName("实时入库指针访问客户端类")]
public class RealInRecordPointerClient : BaseClient<IRealInRecordPointerService>, IRealInRecordPointerClient,
    ISetClient<SetRealInRecordPointerRequest>, ITransient
{
    /// <summary>
    /// 初始化<see cref="RealInRecordPointerClient"/>的新实例
    /// </summary>
    /// <param name="provider">服务提供器对象</param>
    public RealInRecordPointerClient(IServiceProvider provider)
            : base(provider, "wh")
    {
    }

    /// <summary>
    /// 获取实时入库指针分页列表
    /// </summary>
    /// <param name="request">实时入库指针分页请求</param>
    /// <param name="cancellationToken">取消任务对象</param>
    /// <returns></returns>
    [DisplayName("获取实时入库指针分页列表")]
    public virtual Task<IPagedList<RealInRecordPointerItemResponse>> PageAsync(PageRealInRecordPointerRequest request, CancellationToken cancellationToken = default)
    {
        // Paging goes through the local service when there is one, otherwise through a POST to
        // "realInRecordPointer/page"; both paths must return the same page shape.
        return base.GetAsync(service => service.PageAsync(request, cancellationToken), baseUri =>
            base.SendAsAsync<RenneVik.Response.Response<IPagedList<RealInRecordPointerItemResponse>>>(HttpMethod.Post, "realInRecordPointer/page", body: request
                , contentType: "application/json", cancellationToken: cancellationToken));
    }

    /// <summary>
    /// 获取实时入库指针列表
    /// </summary>
    /// <param name="request">实时入库指针列表请求</param>
    /// <param name="cancellationToken">取消任务对象</param>
    /// <returns></returns>
    [DisplayName("获取实时入库指针列表")]
    public virtual Task<IEnumerable<RealInRecordPointerItemResponse>> GetListAsync(ListRealInRecordPointerRequest request, CancellationToken cancellationToken = default)
    {
        // The filter goes in a POST body rather than the query string, as it does for paging.
        return base.GetAsync(service => service.GetListAsync(request, cancellationToken), baseUri =>
            base.SendAsAsync<RenneVik.Response.Response<IEnumerable<RealInRecordPointerItemResponse>>>(HttpMethod.Post, "realInRecordPointer/list", body: request
                , contentType: "application/json", cancellationToken: cancellationToken));
    }

    /// <summary>
    /// 获取单条实时入库指针对象实例
    /// </summary>
    /// <param name="request">实时入库指针请求</param>
    /// <param name="cancellationToken">取消任务对象</param>
    /// <returns></returns>
    [DisplayName("获取单条实时入库指针对象实例")]
    public virtual Task<RealInRecordPointerResponse> GetAsync(KeyRealInRecordPointerRequest request, CancellationToken cancellationToken = default)
    {
        // This is the only read sent as GET, so the key is bound to the query string; a key field that
        // cannot be represented in the query string is lost on the remote call.
        return base.GetAsync(service => service.GetAsync(request, cancellationToken), baseUri =>
            base.SendAsAsync<RenneVik.Response.Response<RealInRecordPointerResponse>>(HttpMethod.Get, "realInRecordPointer/get", query: request
                , contentType: "application/json", cancellationToken: cancellationToken));
    }

    /// <summary>
    /// 设置实时入库指针
    /// </summary>
    /// <param name="request">实时入库指针设置请求</param>
    /// <param name="cancellationToken">取消任务对象</param>
    /// <returns></returns>
    [DisplayName("设置实时入库指针")]
    public virtual Task<bool> SetAsync(SetRealInRecordPointerRequest request, CancellationToken cancellationToken = default)
    {
        // Subscribers match on the literal topic "RenneVik.Warehouse.RealInRecordPointer:Set";
        // changing it breaks every consumer that has not been updated to the new name.
        return base.SetAsync(service => service.SetAsync(request, cancellationToken), publisher => publisher.PublishAsync("RenneVik.Warehouse.RealInRecordPointer:Set", request, cancellationToken: cancellationToken), baseUri => base.SendAsAsync<RenneVik.Response.Response>(HttpMethod.Post, "realInRecordPointer/set", body: request
            , contentType: "application/json", cancellationToken: cancellationToken));
    }

    /// <summary>
    /// 同步实时入库指针对象实例
    /// </summary>
    /// <param name="request">同步实时入库指针请求</param>
    /// <param name="cancellationToken">取消任务对象</param>
    /// <returns></returns>
    public virtual Task<bool> SyncAsync(SyncRequest<SetRealInRecordPointerRequest> request, CancellationToken cancellationToken = default)
    {
        // Sync supplies no remote call, so only the local service and the ":Sync" event take part.
        return base.SetAsync(service => service.SyncAsync(request, cancellationToken), publisher => publisher.PublishAsync("RenneVik.Warehouse.RealInRecordPointer:Sync", request, cancellationToken: cancellationToken));
    }

    /// <summary>
    /// 删除实时入库指针
    /// </summary>
    /// <param name="request">实时入库指针删除请求</param>
    /// <param name="cancellationToken">取消任务对象</param>
    /// <returns></returns>
    [DisplayName("删除实时入库指针")]
    public virtual Task<bool> DeleteAsync(KeyRealInRecordPointerRequest request, CancellationToken cancellationToken = default)
    {
        // The key is passed as query parameters with HttpMethod.Delete, and the ":Delete" event
        // tells subscribers which pointer was removed.
        return base.SetAsync(service => service.DeleteAsync(request, cancellationToken), publisher => publisher.PublishAsync("RenneVik.Warehouse.RealInRecordPointer:Delete", request, cancellationToken: cancellationToken), baseUri => base.SendAsAsync<RenneVik.Response.Response>(HttpMethod.Delete, "realInRecordPointer/delete", query: request
            , contentType: "application/json", cancellationToken: cancellationToken));
    }
}
