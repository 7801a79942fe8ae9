/*
 * Gives callers of IAuditProcessClient one entry point to audit-process detail records, whatever
 * route serves them. Each read passes GetAsync two alternatives: a call on the local
 * IAuditProcessService and an HTTP request to an auditProcess/ path. Each write passes SetAsync
 * the local call, a publish on a RenneVik.Warehouse.AuditProcess topic, and, for set and delete,
 * an HTTP request. Route choice belongs to BaseClient, which the constructor sets up with the
 * provider and "wh". All methods are virtual, so a subclass can override a single route.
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
/// 审核流程明细访问客户端类
/// </summary>
[Description("审核流程明细访问客户端类")]
[DisplayName("审核流程明细访问客户端类")]
public class AuditProcessClient : BaseClient<IAuditProcessService>, IAuditProcessClient
{
    /// <summary>
    /// 构造函数
    /// </summary>
    /// <param name="provider"></param>
    public AuditProcessClient(IServiceProvider provider) : base(provider, "wh") { }

    #region 外部接口
    /// <summary>
    ///  获取审核流程明细分页列表
    /// </summary>
    /// <param name="request">分页参数</param>
    /// <param name="cancellationToken"></param>
    /// <returns></returns>
    [DisplayName("获取审核流程明细分页列表")]
    public virtual Task<IPagedList<AuditProcessItemResponse>> PageAsync(PageAuditProcessRequest request, CancellationToken cancellationToken = default)
    {
        // The page request is POSTed as the body to auditProcess/page. The remote delegate is
        // typed to the Response envelope, whereas the method returns the plain IPagedList.
        return GetAsync(service => service.PageAsync(request, cancellationToken),
                        baseUri => SendAsAsync<Response<IPagedList<AuditProcessItemResponse>>>(HttpMethod.Post, "auditProcess/page", body: request, cancellationToken: cancellationToken));
    }

    /// <summary>
    /// 获取审核流程明细列表
    /// </summary>
    /// <param name="request">查询参数</param>
    /// <param name="cancellationToken"></param>
    /// <returns></returns>
    [DisplayName("获取审核流程明细列表")]
    public virtual Task<IEnumerable<AuditProcessItemResponse>> GetListAsync(ListAuditProcessRequest request, CancellationToken cancellationToken = default)
    {
        // The list query also goes as a POST body, to auditProcess/list, and comes back as an
        // unpaged sequence of item responses.
        return GetAsync(service => service.GetListAsync(request, cancellationToken),
                        baseUri => SendAsAsync<Response<IEnumerable<AuditProcessItemResponse>>>(HttpMethod.Post, "auditProcess/list", body: request, cancellationToken: cancellationToken));
    }

    /// <summary>
    /// 获取单条审核流程明细对象实例
    /// </summary>
    /// <param name="request">主键参数</param>
    /// <param name="cancellationToken"></param>
    /// <returns></returns>
    [DisplayName("获取单条审核流程明细对象实例")]
    public virtual Task<AuditProcessResponse> GetAsync(KeyAuditProcessRequest request, CancellationToken cancellationToken = default)
    {
        // With GET, the KeyAuditProcessRequest is passed as query parameters to auditProcess/get
        // rather than as a body.
        return GetAsync(service => service.GetAsync(request, cancellationToken),
                        baseUri => SendAsAsync<Response<AuditProcessResponse>>(method: HttpMethod.Get, "auditProcess/get", query: request, cancellationToken: cancellationToken));
    }

    /// <summary>
    /// 设置审核流程明细
    /// </summary>
    /// <param name="request">对象新增、编辑数据</param>
    /// <param name="cancellationToken"></param>
    /// <returns></returns>
    [DisplayName("设置审核流程明细")]
    public virtual Task<bool> SetAsync(SetAuditProcessRequest request, CancellationToken cancellationToken = default)
    {
        // Subscribers must use the exact topic "RenneVik.Warehouse.AuditProcess:Set"; the HTTP
        // fallback POSTs the request to auditProcess/set.
        return SetAsync(service => service.SetAsync(request, cancellationToken),
                        publisher => publisher.PublishAsync("RenneVik.Warehouse.AuditProcess:Set", request, cancellationToken: cancellationToken),
                        baseUri => SendAsAsync<RenneVik.Response.Response>(HttpMethod.Post, "auditProcess/set", body: request, cancellationToken: cancellationToken));
    }

    /// <summary>
    /// 同步审核流程明细
    /// </summary>
    /// <param name="request">对象新增、编辑数据</param>
    /// <param name="cancellationToken"></param>
    /// <returns></returns>
    public virtual Task<bool> SyncAsync(SyncRequest<SetAuditProcessRequest> request, CancellationToken cancellationToken = default)
    {
        // Sync has no HTTP delegate, so its routes are only the local service and a publish on the
        // :Sync topic, with the full SyncRequest<SetAuditProcessRequest> as the message.
        return SetAsync(service => service.SyncAsync(request, cancellationToken),
                      publisher => publisher.PublishAsync("RenneVik.Warehouse.AuditProcess:Sync", request, cancellationToken: cancellationToken));
    }

    /// <summary>
    /// 删除审核流程明细
    /// </summary>
    /// <param name="request">删除参数</param>
    /// <param name="cancellationToken"></param>
    /// <returns></returns>
    [DisplayName("删除审核流程明细")]
    public virtual Task<bool> DeleteAsync(KeyAuditProcessRequest request, CancellationToken cancellationToken = default)
    {
        // The delete takes the same key type as the single read, sends it as query under HTTP
        // DELETE, and publishes it unchanged on the :Delete topic. Success is reported as the bool
        // from SetAsync, not as the Response body.
        return SetAsync(service => service.DeleteAsync(request, cancellationToken),
                        publisher => publisher.PublishAsync("RenneVik.Warehouse.AuditProcess:Delete", request, cancellationToken: cancellationToken),
                        baseUri => SendAsAsync<RenneVik.Response.Response>(method: HttpMethod.Delete, "auditProcess/delete", query: request, cancellationToken: cancellationToken));
    }
    #endregion

}
