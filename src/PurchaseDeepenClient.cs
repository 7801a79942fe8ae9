/*
 * Handles paging, listing, fetching, setting, syncing and deleting of purchase deepen records
 * through helpers inherited from BaseClient, keyed by "wh". The three reads pass GetAsync two
 * delegates: one calls the local IPurchaseDeepenService and one sends HTTP to a relative path. Set
 * and Delete pass SetAsync three delegates: the local service, a CAP publish and an HTTP call.
 * Sync passes only the first two. Which delegate actually runs is decided inside BaseClient, not
 * here.
 */
using DotNetCore.CAP;
using Microsoft.AspNetCore.Http;
using System.ComponentModel;
using RenneVik.Client;
using RenneVik.Request;
using RenneVik.Response;
using RenneVik.Warehouse.Request;
using RenneVik.Warehouse.Response;
using RenneVik.Warehouse.Service;

namespace RenneVik.Warehouse.Client;

/// <summary>
/// 申领后生成的采购深化记录访问客户端类
/// </summary>
[Description("申领后生成的采购深化记录访问客户端类")]
[DisplayName("申领后生成的采购深化记录访问客户端类")]
public class PurchaseDeepenClient(IServiceProvider provider) : BaseClient<IPurchaseDeepenService>(provider, "wh"), IPurchaseDeepenClient
{
    /// <summary>
    ///┃功能描述：获取申领后生成的采购深化记录分页列表
    ///┃------------
    ///┃参数：
    ///┃  request ：请求对象
    ///┃  cancellationToken ：标记任务取消
    ///┃返回：
    ///┃  T ：申领后生成的采购深化记录分页数据
    ///┗━━━━━━━━━━━━
    /// </summary>
    [DisplayName("获取申领后生成的采购深化记录分页列表")]
    public virtual Task<IPagedList<PurchaseDeepenItemResponse>?> PageAsync(PagePurchaseDeepenRequest request, CancellationToken cancellationToken = default)
    {
        // The filter goes as a POST body to "purchaseDeepen/page". The HTTP delegate reads a
        // Response wrapper around the paged list, while the method returns the bare list. The
        // wrapper therefore has to be unwrapped inside GetAsync.
        return GetAsync(async service => await service.PageAsync(request, cancellationToken), baseUri => SendAsAsync<Response<IPagedList<PurchaseDeepenItemResponse>>>(HttpMethod.Post, "purchaseDeepen/page", body: request, cancellationToken: cancellationToken));
    }

    /// <summary>
    ///┃功能描述：获取申领后生成的采购深化记录列表
    ///┃------------
    ///┃参数：
    ///┃  request ：请求对象
    ///┃  cancellationToken ：标记任务取消
    ///┃返回：
    ///┃  T ：申领后生成的采购深化记录列表
    ///┗━━━━━━━━━━━━
    /// </summary>
    [DisplayName("获取申领后生成的采购深化记录列表")]
    public virtual Task<IEnumerable<PurchaseDeepenItemResponse>?> GetListAsync(ListPurchaseDeepenRequest request, CancellationToken cancellationToken = default)
    {
        // This read also uses POST, not GET, so the list filter travels in the body just as the
        // page request does. It returns the whole matching set with no paging.
        return GetAsync(async service => await service.GetListAsync(request, cancellationToken), baseUri => SendAsAsync<Response<IEnumerable<PurchaseDeepenItemResponse>>>(HttpMethod.Post, "purchaseDeepen/list", body: request, cancellationToken: cancellationToken));
    }

    /// <summary>
    ///┃功能描述：获取单条申领后生成的采购深化记录对象实例
    ///┃------------
    ///┃参数：
    ///┃  request ：请求对象
    ///┃  cancellationToken ：标记任务取消
    ///┃返回：
    ///┃  T ：申领后生成的采购深化记录实体
    ///┗━━━━━━━━━━━━
    /// </summary>
    [DisplayName("获取单条申领后生成的采购深化记录对象实例")]
    public virtual Task<PurchaseDeepenResponse?> GetAsync(KeyPurchaseDeepenRequest request, CancellationToken cancellationToken = default)
    {
        // This is the only read here that uses GET. It passes null in the argument where the POST
        // calls pass their body, and hands the key request in the next positional argument, since
        // a GET carries no body.
        return GetAsync(async service => await service.GetAsync(request, cancellationToken), baseUri => SendAsAsync<Response<PurchaseDeepenResponse>>(HttpMethod.Get, "purchaseDeepen/get", null, request, cancellationToken: cancellationToken));
    }

    /// <summary>
    ///┃功能描述：设置申领后生成的采购深化记录
    ///┃------------
    ///┃参数：
    ///┃  request ：请求对象
    ///┃  cancellationToken ：标记任务取消
    ///┃返回：
    ///┃  Task<bool> ：操作是否成功
    ///┗━━━━━━━━━━━━
    /// </summary>
    [DisplayName("设置申领后生成的采购深化记录")]
    public virtual Task<bool> SetAsync(SetPurchaseDeepenRequest request, CancellationToken cancellationToken = default)
    {
        // The CAP topic "RenneVik.Warehouse.PurchaseDeepen:Set" must stay identical to the
        // subscriber's name. The explicit generic argument fixes the published payload type to
        // SetPurchaseDeepenRequest.
        return SetAsync(async service => await service.SetAsync(request, cancellationToken),
            async publisher => await publisher.PublishAsync<SetPurchaseDeepenRequest>("RenneVik.Warehouse.PurchaseDeepen:Set", request, cancellationToken: cancellationToken),
            baseUri => SendAsAsync<RenneVik.Response.Response>(HttpMethod.Post, "purchaseDeepen/set", body: request, cancellationToken: cancellationToken));
    }

    /// <summary>
    ///┃功能描述：同步申领后生成的采购深化记录
    ///┃------------
    ///┃参数：
    ///┃  request ：请求对象
    ///┃  cancellationToken ：标记任务取消
    ///┃返回：
    ///┃  Task<bool> ：操作是否成功
    ///┗━━━━━━━━━━━━
    /// </summary>
    public virtual Task<bool> SyncAsync(SyncRequest<SetPurchaseDeepenRequest> request, CancellationToken cancellationToken = default)
    {
        // SyncAsync has no HTTP delegate, so it has no path of its own to "purchaseDeepen"
        // endpoints. Without a generic argument, the published payload type is inferred as
        // SyncRequest<SetPurchaseDeepenRequest>. Subscribers of the ":Sync" topic must expect that
        // wrapper rather than a bare set request.
        return SetAsync(async service => await service.SyncAsync(request, cancellationToken),
            async publisher => await publisher.PublishAsync("RenneVik.Warehouse.PurchaseDeepen:Sync", request, cancellationToken: cancellationToken));
    }

    /// <summary>
    ///┃功能描述：删除申领后生成的采购深化记录
    ///┃------------
    ///┃参数：
    ///┃  request ：请求对象
    ///┃  cancellationToken ：标记任务取消
    ///┃返回：
    ///┃  Task<bool> ：操作是否成功
    ///┗━━━━━━━━━━━━
    /// </summary>
    [DisplayName("删除申领后生成的采购深化记录")]
    public virtual Task<bool> DeleteAsync(KeyPurchaseDeepenRequest request, CancellationToken cancellationToken = default)
    {
        // Delete uses HttpMethod.Delete and passes the key request in the same non-body position
        // as GetAsync. The ":Delete" topic carries the key request, inferred as
        // KeyPurchaseDeepenRequest. Renaming either the topic or the path breaks its consumer.
        return SetAsync(async service => await service.DeleteAsync(request, cancellationToken),
            async publisher => await publisher.PublishAsync("RenneVik.Warehouse.PurchaseDeepen:Delete", request, cancellationToken: cancellationToken),
            baseUri => SendAsAsync<RenneVik.Response.Response>(HttpMethod.Delete, "purchaseDeepen/delete", null, request, cancellationToken: cancellationToken));
    }
}
