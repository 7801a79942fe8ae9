/*
 * Exposes the ApplyObject operations of IApplyObjectClient by building, for each call, its
 * possible routes and handing them to the BaseClient helpers. Reads give GetAsync a delegate on
 * the local IApplyObjectService and a delegate that sends an HTTP request to an applyObject/
 * route. Writes give SetAsync the local delegate, a publish on a topic named
 * RenneVik.Warehouse.ApplyObject followed by the operation, and, except for sync, an HTTP
 * delegate. Choosing among these routes is left to the base class, which the constructor builds
 * from the provider and "wh". The class itself holds no fields.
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
/// ApplyObject访问客户端类
/// </summary>
[Description("ApplyObject访问客户端类")]
[DisplayName("ApplyObject访问客户端类")]
public class ApplyObjectClient : BaseClient<IApplyObjectService>, IApplyObjectClient
{
    /// <summary>
    /// 构造函数
    /// </summary>
    /// <param name="provider"></param>
    public ApplyObjectClient(IServiceProvider provider) : base(provider, "wh") { }

    #region 外部接口
    /// <summary>
    ///  获取ApplyObject分页列表
    /// </summary>
    /// <param name="request">分页参数</param>
    /// <param name="cancellationToken"></param>
    /// <returns></returns>
    [DisplayName("获取ApplyObject分页列表")]
    public virtual Task<IPagedList<ApplyObjectItemResponse>> PageAsync(PageApplyObjectRequest request, CancellationToken cancellationToken = default)
    {
        // Paging filters go in the POST body rather than the query string. The remote delegate
        // reads a Response<IPagedList<ApplyObjectItemResponse>> envelope, while this method
        // returns the bare paged list, so any unwrapping is left to GetAsync.
        return GetAsync(service => service.PageAsync(request, cancellationToken),
                        baseUri => SendAsAsync<Response<IPagedList<ApplyObjectItemResponse>>>(HttpMethod.Post, "applyObject/page", body: request, cancellationToken: cancellationToken));
    }

    /// <summary>
    /// 获取ApplyObject列表
    /// </summary>
    /// <param name="request">查询参数</param>
    /// <param name="cancellationToken"></param>
    /// <returns></returns>
    [DisplayName("获取ApplyObject列表")]
    public virtual Task<IEnumerable<ApplyObjectItemResponse>> GetListAsync(ListApplyObjectRequest request, CancellationToken cancellationToken = default)
    {
        // This has the same POST-with-body shape as paging, but it targets applyObject/list and
        // yields an unpaged IEnumerable instead of an IPagedList.
        return GetAsync(service => service.GetListAsync(request, cancellationToken),
                        baseUri => SendAsAsync<Response<IEnumerable<ApplyObjectItemResponse>>>(HttpMethod.Post, "applyObject/list", body: request, cancellationToken: cancellationToken));
    }

    /// <summary>
    /// 获取单条ApplyObject对象实例
    /// </summary>
    /// <param name="request">主键参数</param>
    /// <param name="cancellationToken"></param>
    /// <returns></returns>
    [DisplayName("获取单条ApplyObject对象实例")]
    public virtual Task<ApplyObjectResponse> GetAsync(KeyApplyObjectRequest request, CancellationToken cancellationToken = default)
    {
        // The single-record read uses GET, so the key request is passed as query rather than body.
        return GetAsync(service => service.GetAsync(request, cancellationToken),
                        baseUri => SendAsAsync<Response<ApplyObjectResponse>>(method: HttpMethod.Get, "applyObject/get", query: request, cancellationToken: cancellationToken));
    }

    /// <summary>
    /// 设置ApplyObject
    /// </summary>
    /// <param name="request">对象新增、编辑数据</param>
    /// <param name="cancellationToken"></param>
    /// <returns></returns>
    [DisplayName("设置ApplyObject")]
    public virtual Task<bool> SetAsync(SetApplyObjectRequest request, CancellationToken cancellationToken = default)
    {
        // Writes can go three ways: local service, a CAP message on
        // "RenneVik.Warehouse.ApplyObject:Set", or POST to applyObject/set. A subscriber must
        // listen on exactly that topic name, so renaming it breaks delivery.
        return SetAsync(service => service.SetAsync(request, cancellationToken),
                        publisher => publisher.PublishAsync("RenneVik.Warehouse.ApplyObject:Set", request, cancellationToken: cancellationToken),
                        baseUri => SendAsAsync<RenneVik.Response.Response>(HttpMethod.Post, "applyObject/set", body: request, cancellationToken: cancellationToken));
    }

    /// <summary>
    /// 同步ApplyObject
    /// </summary>
    /// <param name="request">对象新增、编辑数据</param>
    /// <param name="cancellationToken"></param>
    /// <returns></returns>
    public virtual Task<bool> SyncAsync(SyncRequest<SetApplyObjectRequest> request, CancellationToken cancellationToken = default)
    {
        // Only the local and publish delegates are given, so unlike Set and Delete this operation
        // has no HTTP route in this client. The :Sync topic carries the whole SyncRequest wrapper,
        // not a bare SetApplyObjectRequest.
        return SetAsync(service => service.SyncAsync(request, cancellationToken),
                      publisher => publisher.PublishAsync("RenneVik.Warehouse.ApplyObject:Sync", request, cancellationToken: cancellationToken));
    }

    /// <summary>
    /// 删除ApplyObject
    /// </summary>
    /// <param name="request">删除参数</param>
    /// <param name="cancellationToken"></param>
    /// <returns></returns>
    [DisplayName("删除ApplyObject")]
    public virtual Task<bool> DeleteAsync(KeyApplyObjectRequest request, CancellationToken cancellationToken = default)
    {
        // Delete reuses the key request type that GetAsync takes and sends it as query with HTTP
        // DELETE. Like Set, the remote reply is read as the non-generic Response, and the result
        // reaches the caller as the bool from SetAsync.
        return SetAsync(service => service.DeleteAsync(request, cancellationToken),
                        publisher => publisher.PublishAsync("RenneVik.Warehouse.ApplyObject:Delete", request, cancellationToken: cancellationToken),
                        baseUri => SendAsAsync<RenneVik.Response.Response>(method: HttpMethod.Delete, "applyObject/delete", query: request, cancellationToken: cancellationToken));
    }
    #endregion

}
