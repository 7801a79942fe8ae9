using System.ComponentModel;

namespace RenneVik.Warehouse.Client;

/// <summary>
/// 审核人员角色访问客户端类
/// </summary>
[Description("审核人员角色访问客户端类")]
[DisplayName("审核人员角色访问客户端类")]
public class AuditRolesClient : BaseClient<IAuditRolesService>,IAuditRolesClient,ISetClient<SetAuditRolesRequest>
{
    /// <summary>
    /// 构造函数
    /// </summary>
    /// <param name="provider"></param>
    public AuditRolesClient(IServiceProvider provider)
        : base(provider, "wh")
    {
    }

    /// <summary>
    /// 获取审核人员角色分页列表
    /// </summary>
    /// <param name="request"></param>
    /// <param name="cancellationToken"></param>
    /// <returns></returns>
    [DisplayName("获取审核人员角色分页列表")]
    public virtual Task<IPagedList<AuditRolesItemResponse>> PageAsync(PageAuditRolesRequest request, CancellationToken cancellationToken = default) =>
        GetAsync(service => service.PageAsync(request, cancellationToken), baseUri =>
        SendAsAsync<Response<IPagedList<AuditRolesItemResponse>>>(HttpMethod.Post,
            "auditRoles/page",body: request,cancellationToken: cancellationToken));

    /// <summary>
    /// 获取审核人员角色列表
    /// </summary>
    /// <param name="request"></param>
    /// <param name="cancellationToken"></param>
    /// <returns></returns>
    [DisplayName("获取审核人员角色列表")]
    public virtual Task<IEnumerable<AuditRolesItemResponse>> GetListAsync(ListAuditRolesRequest request, CancellationToken cancellationToken = default) =>
        GetAsync(service => service.GetListAsync(request, cancellationToken), baseUri =>
        SendAsAsync<Response<IEnumerable<AuditRolesItemResponse>>>(HttpMethod.Post,
            "auditRoles/list",body: request,cancellationToken: cancellationToken));

    /// <summary>
    /// 获取单条审核人员角色对象实例
    /// </summary>
    /// <param name="request"></param>
    /// <param name="cancellationToken"></param>
    /// <returns></returns>
    [DisplayName("获取单条审核人员角色对象实例")]
    public virtual Task<AuditRolesResponse> GetAsync(KeyAuditRolesRequest request, CancellationToken cancellationToken = default) =>
        GetAsync(service => service.GetAsync(request, cancellationToken), baseUri =>
        SendAsAsync<Response<AuditRolesResponse>>(HttpMethod.Get,
            "auditRoles/get",null,request,cancellationToken: cancellationToken));

    /// <summary>
    /// 设置审核人员角色
    /// </summary>
    /// <param name="request"></param>
    /// <param name="cancellationToken"></param>
    /// <returns></returns>
    [DisplayName("设置审核人员角色")]
    public virtual Task<bool> SetAsync(SetAuditRolesRequest request, CancellationToken cancellationToken = default) =>
        SetAsync(service => service.SetAsync(request, cancellationToken),
            publisher => publisher.PublishAsync("RenneVik.Warehouse.AuditRoles:Set",request,cancellationToken: cancellationToken),
            baseUri =>
        SendAsAsync<RenneVik.Response.Response>(HttpMethod.Post,
            "auditRoles/set",body: request,cancellationToken: cancellationToken));

    /// <summary>
    /// Unlike SetAsync and DeleteAsync, this passes no HTTP fallback to the base SetAsync. A sync
    /// therefore goes only through the local service or the message bus and never calls the remote
    /// API. The whole SyncRequest is published under the "RenneVik.Warehouse.AuditRoles:Sync"
    /// topic. That topic differs from the ":Set" topic used for single entries, so subscribers must
    /// handle the two payload shapes separately. If an HTTP route is added later, it must be passed
    /// as a third argument in the same way as in SetAsync. The topic string and route prefix must
    /// stay in step with the service side, since neither is checked at compile time. This client is
    /// registered with the "wh" key, shared by the other warehouse clients, so they resolve the
    /// same base address.
    /// </summary>
    public virtual Task<bool> SyncAsync(SyncRequest<SetAuditRolesRequest> request, CancellationToken cancellationToken = default)
    =>SetAsync(service => service.SyncAsync(request, cancellationToken),
        publisher => publisher.PublishAsync("RenneVik.Warehouse.AuditRoles:Sync",request,cancellationToken: cancellationToken)
        );

    /// <summary>
    /// 删除审核人员角色
    /// </summary>
    /// <param name="request"></param>
    /// <param name="cancellationToken"></param>
    /// <returns></returns>
    [DisplayName("删除审核人员角色")]
    public virtual Task<bool> DeleteAsync(KeyAuditRolesRequest request, CancellationToken cancellationToken = default) =>
        SetAsync(service => service.DeleteAsync(request, cancellationToken),
            publisher => publisher.PublishAsync("RenneVik.Warehouse.AuditRoles:Delete",request,cancellationToken: cancellationToken),
            baseUri =>
        SendAsAsync<RenneVik.Response.Response>(HttpMethod.Delete,
            "auditRoles/delete",null,request,cancellationToken: cancellationToken));
}
