/*
 * Serves auditor records through IAuditorsClient by passing alternative routes for each operation
 * to the BaseClient helpers. Queries give GetAsync a local IAuditorsService call and an HTTP
 * request under auditors/. Changes give SetAsync a local call, a publish on a
 * RenneVik.Warehouse.Auditors topic, and an HTTP request, except sync, which has none. The base
 * class, built from the provider and "wh", chooses which route runs. This class adds routing
 * details only and keeps no state.
 */
using Microsoft.AspNetCore.Mvc;
using System.ComponentModel;
using RenneVik.Client;
using RenneVik.Request;
using RenneVik.Response;
using RenneVik.Warehouse.Request;
using RenneVik.Warehouse.Response;
using RenneVik.Warehouse.Service;
namespace RenneVik.Warehouse.Client;

/// <summary>
/// 审核人员访问客户端类
/// </summary>
[Description("审核人员访问客户端类")]
[DisplayName("审核人员访问客户端类")]
public class AuditorsClient : BaseClient<IAuditorsService>, IAuditorsClient
{
    /// <summary>
    /// 构造函数
    /// </summary>
    /// <param name="provider"></param>
    public AuditorsClient(IServiceProvider provider) : base(provider, "wh") { }

    #region 外部接口
    /// <summary>
    ///  获取审核人员分页列表
    /// </summary>
    /// <param name="request">分页参数</param>
    /// <param name="cancellationToken"></param>
    /// <returns></returns>
    [DisplayName("获取审核人员分页列表")]
    public virtual Task<IPagedList<AuditorsItemResponse>> PageAsync(PageAuditorsRequest request, CancellationToken cancellationToken = default)
    {
        // Paging criteria go in the POST body to auditors/page. The remote reply is typed as
        // Response<IPagedList<AuditorsItemResponse>>, while the caller receives the IPagedList
        // itself.
        return GetAsync(service => service.PageAsync(request, cancellationToken),
                        baseUri => SendAsAsync<Response<IPagedList<AuditorsItemResponse>>>(HttpMethod.Post, "auditors/page", body: request, cancellationToken: cancellationToken));
    }

    /// <summary>
    /// 获取审核人员列表
    /// </summary>
    /// <param name="request">查询参数</param>
    /// <param name="cancellationToken"></param>
    /// <returns></returns>
    [DisplayName("获取审核人员列表")]
    public virtual Task<IEnumerable<AuditorsItemResponse>> GetListAsync(ListAuditorsRequest request, CancellationToken cancellationToken = default)
    {
        // This is the unpaged counterpart of PageAsync: the same POST-with-body shape, sent to
        // auditors/list, returning an IEnumerable.
        return GetAsync(service => service.GetListAsync(request, cancellationToken),
                        baseUri => SendAsAsync<Response<IEnumerable<AuditorsItemResponse>>>(HttpMethod.Post, "auditors/list", body: request, cancellationToken: cancellationToken));
    }

    /// <summary>
    /// 获取单条审核人员对象实例
    /// </summary>
    /// <param name="request">主键参数</param>
    /// <param name="cancellationToken"></param>
    /// <returns></returns>
    [DisplayName("获取单条审核人员对象实例")]
    public virtual Task<AuditorsResponse> GetAsync(KeyAuditorsRequest request, CancellationToken cancellationToken = default)
    {
        // Because this is a GET, the key request travels as query parameters to auditors/get, not
        // in a body.
        return GetAsync(service => service.GetAsync(request, cancellationToken),
                        baseUri => SendAsAsync<Response<AuditorsResponse>>(method: HttpMethod.Get, "auditors/get", query: request, cancellationToken: cancellationToken));
    }

    /// <summary>
    /// 设置审核人员
    /// </summary>
    /// <param name="request">对象新增、编辑数据</param>
    /// <param name="cancellationToken"></param>
    /// <returns></returns>
    [DisplayName("设置审核人员")]
    public virtual Task<bool> SetAsync(SetAuditorsRequest request, CancellationToken cancellationToken = default)
    {
        // The topic "RenneVik.Warehouse.Auditors:Set" must match the subscriber name exactly; the
        // remote fallback POSTs the same request object to auditors/set.
        return SetAsync(service => service.SetAsync(request, cancellationToken),
                        publisher => publisher.PublishAsync("RenneVik.Warehouse.Auditors:Set", request, cancellationToken: cancellationToken),
                        baseUri => SendAsAsync<RenneVik.Response.Response>(HttpMethod.Post, "auditors/set", body: request, cancellationToken: cancellationToken));
    }

    /// <summary>
    /// 同步审核人员
    /// </summary>
    /// <param name="request">对象新增、编辑数据</param>
    /// <param name="cancellationToken"></param>
    /// <returns></returns>
    public virtual Task<bool> SyncAsync(SyncRequest<SetAuditorsRequest> request, CancellationToken cancellationToken = default)
    {
        // Only two routes are supplied here, local and the :Sync publish, so no HTTP fallback
        // exists for auditor sync. The message is the whole SyncRequest wrapper.
        return SetAsync(service => service.SyncAsync(request, cancellationToken),
                      publisher => publisher.PublishAsync("RenneVik.Warehouse.Auditors:Sync", request, cancellationToken: cancellationToken));
    }

    /// <summary>
    /// 删除审核人员
    /// </summary>
    /// <param name="request">删除参数</param>
    /// <param name="cancellationToken"></param>
    /// <returns></returns>
    [DisplayName("删除审核人员")]
    public virtual Task<bool> DeleteAsync(KeyAuditorsRequest request, CancellationToken cancellationToken = default)
    {
        // The key request is sent as query with HTTP DELETE to auditors/delete and is also
        // published on the :Delete topic. The caller sees only the bool from SetAsync.
        return SetAsync(service => service.DeleteAsync(request, cancellationToken),
                        publisher => publisher.PublishAsync("RenneVik.Warehouse.Auditors:Delete", request, cancellationToken: cancellationToken),
                        baseUri => SendAsAsync<RenneVik.Response.Response>(method: HttpMethod.Delete, "auditors/delete", query: request, cancellationToken: cancellationToken));
    }
    #endregion

}
