using System.ComponentModel;

namespace RenneVik.Warehouse.Client;

/// <summary>
/// 审核场景访问客户端类
/// </summary>
[Description("审核场景访问客户端类")]
[DisplayName("审核场景访问客户端类")]
public class AuditSceneClient : BaseClient<IAuditSceneService>,IAuditSceneClient,ISetClient<SetAuditSceneRequest>
{
    /// <summary>
    /// 构造函数
    /// </summary>
    /// <param name="provider"></param>
    public AuditSceneClient(IServiceProvider provider)
        : base(provider, "wh")
    {
    }

    /// <summary>
    /// 获取审核场景分页列表
    /// </summary>
    /// <param name="request"></param>
    /// <param name="cancellationToken"></param>
    /// <returns></returns>
    [DisplayName("获取审核场景分页列表")]
    public virtual Task<IPagedList<AuditSceneItemResponse>> PageAsync(PageAuditSceneRequest request, CancellationToken cancellationToken = default) =>
        GetAsync(service => service.PageAsync(request, cancellationToken), baseUri =>
        SendAsAsync<Response<IPagedList<AuditSceneItemResponse>>>(HttpMethod.Post,
            "auditScene/page",body: request,cancellationToken: cancellationToken));

    /// <summary>
    /// 获取审核场景列表
    /// </summary>
    /// <param name="request"></param>
    /// <param name="cancellationToken"></param>
    /// <returns></returns>
    [DisplayName("获取审核场景列表")]
    public virtual Task<IEnumerable<AuditSceneItemResponse>> GetListAsync(ListAuditSceneRequest request, CancellationToken cancellationToken = default) =>
        GetAsync(service => service.GetListAsync(request, cancellationToken), baseUri =>
        SendAsAsync<Response<IEnumerable<AuditSceneItemResponse>>>(HttpMethod.Post,
            "auditScene/list",body: request,cancellationToken: cancellationToken));

    /// <summary>
    /// 获取单条审核场景对象实例
    /// </summary>
    /// <param name="request"></param>
    /// <param name="cancellationToken"></param>
    /// <returns></returns>
    [DisplayName("获取单条审核场景对象实例")]
    public virtual Task<AuditSceneResponse> GetAsync(KeyAuditSceneRequest request, CancellationToken cancellationToken = default) =>
        GetAsync(service => service.GetAsync(request, cancellationToken), baseUri =>
        SendAsAsync<Response<AuditSceneResponse>>(HttpMethod.Get,
            "auditScene/get",null,request,cancellationToken: cancellationToken));

    /// <summary>
    /// 设置审核场景
    /// </summary>
    /// <param name="request"></param>
    /// <param name="cancellationToken"></param>
    /// <returns></returns>
    [DisplayName("设置审核场景")]
    public virtual Task<bool> SetAsync(SetAuditSceneRequest request, CancellationToken cancellationToken = default) =>
        SetAsync(service => service.SetAsync(request, cancellationToken),
            publisher => publisher.PublishAsync("RenneVik.Warehouse.AuditScene:Set",request,cancellationToken: cancellationToken),
            baseUri =>
        SendAsAsync<RenneVik.Response.Response>(HttpMethod.Post,
            "auditScene/set",body: request,cancellationToken: cancellationToken));

    /// <summary>
    /// This sync passes only two delegates to the base SetAsync, a local service call and a bus
    /// publish. No remote HTTP route is given, which is unlike the set and delete methods above and
    /// below. When the base class picks a route, a sync can reach neither the "auditScene/set"
    /// endpoint nor any other HTTP endpoint. The payload is the full SyncRequest of
    /// SetAuditSceneRequest items. It is published on the "RenneVik.Warehouse.AuditScene:Sync"
    /// topic, which is kept apart from the ":Set" and ":Delete" topics. A consumer of one topic
    /// will not see messages sent to the others. Renaming either the topic or the route prefix
    /// breaks consumers without any compile error. The strings must therefore be changed together
    /// with the receiving side.
    /// </summary>
    public virtual Task<bool> SyncAsync(SyncRequest<SetAuditSceneRequest> request, CancellationToken cancellationToken = default)
    =>SetAsync(service => service.SyncAsync(request, cancellationToken),
        publisher => publisher.PublishAsync("RenneVik.Warehouse.AuditScene:Sync",request,cancellationToken: cancellationToken)
        );

    /// <summary>
    /// 删除审核场景
    /// </summary>
    /// <param name="request"></param>
    /// <param name="cancellationToken"></param>
    /// <returns></returns>
    [DisplayName("删除审核场景")]
    public virtual Task<bool> DeleteAsync(KeyAuditSceneRequest request, CancellationToken cancellationToken = default) =>
        SetAsync(service => service.DeleteAsync(request, cancellationToken),
            publisher => publisher.PublishAsync("RenneVik.Warehouse.AuditScene:Delete",request,cancellationToken: cancellationToken),
            baseUri =>
        SendAsAsync<RenneVik.Response.Response>(HttpMethod.Delete,
            "auditScene/delete",null,request,cancellationToken: cancellationToken));
}
