/*
 * Gives callers one entry point to buyer-auditor data by handing each operation to BaseClient as a
 * set of alternative delegates rather than running it here. Reads pass a direct
 * IBuyerAuditorService call and an HTTP call under the "buyerAuditor/" routes to the base
 * GetAsync. Writes pass a direct call, a CAP publish on a "RenneVik.Warehouse.BuyerAuditor:..."
 * topic and, except for sync, an HTTP call to base.SetAsync. The class keeps no state of its own,
 * and the IServiceProvider and the "wh" name go straight to the base constructor.
 */
using System.ComponentModel;
using RenneVik.Client;
using RenneVik.Request;
using RenneVik.Warehouse.Request;
using RenneVik.Warehouse.Service;
using DotNetCore.CAP;
using RenneVik.CAP;
using RenneVik.Warehouse.Response;

namespace RenneVik.Warehouse.Client;

/// <summary>
/// 采购审核人员访问客户端类
/// </summary>
[DisplayName("采购审核人员访问客户端类")]
[Description("采购审核人员访问客户端类")]
public class BuyerAuditorClient(IServiceProvider provider) : BaseClient<IBuyerAuditorService>(provider, "wh"), IBuyerAuditorClient, ISetClient<SetBuyerAuditorRequest>
{
///<inheritdoc cref="IBuyerAuditorService.PageAsync(PageBuyerAuditorRequest, CancellationToken)"/>
[DisplayName("获取采购审核人员分页列表")]
public virtual Task<IPagedList<BuyerAuditorItemResponse>> PageAsync(PageBuyerAuditorRequest request, CancellationToken cancellationToken = default)
{
// Paging sends the filter as a POST body, not a query string. The HTTP reply is typed as
// Response<IPagedList<...>>, an envelope the base GetAsync has to turn into the bare paged list
// this method returns.
return GetAsync(
s => s.PageAsync(request, cancellationToken),
(baseUri) => SendAsAsync<RenneVik.Response.Response<IPagedList<BuyerAuditorItemResponse>>>(HttpMethod.Post, "buyerAuditor/page", body: request, cancellationToken: cancellationToken));
}

///<inheritdoc cref="IBuyerAuditorService.GetListAsync(ListBuyerAuditorRequest, CancellationToken)"/>
[DisplayName("获取采购审核人员列表")]
public virtual Task<IEnumerable<BuyerAuditorItemResponse>> GetListAsync(ListBuyerAuditorRequest request, CancellationToken cancellationToken = default)
{
// This works like paging, but the reply envelope holds an IEnumerable. Because the filter travels
// as a POST body, it needs no query-string encoding.
return GetAsync(
s => s.GetListAsync(request, cancellationToken),
(baseUri) => SendAsAsync<RenneVik.Response.Response<IEnumerable<BuyerAuditorItemResponse>>>(HttpMethod.Post, "buyerAuditor/list", body: request, cancellationToken: cancellationToken));
}

///<inheritdoc cref="IBuyerAuditorService.GetAsync(KeyBuyerAuditorRequest, CancellationToken)"/>
[DisplayName("获取单条采购审核人员对象实例")]
public virtual Task<BuyerAuditorResponse> GetAsync(KeyBuyerAuditorRequest request, CancellationToken cancellationToken = default)
{
// This inner GetAsync binds to the base overload that takes two delegates, not back to this
// method, because its arguments are lambdas rather than a KeyBuyerAuditorRequest. The key travels
// in the query string of a GET.
return GetAsync(
s => s.GetAsync(request, cancellationToken),
(baseUri) => SendAsAsync<RenneVik.Response.Response<BuyerAuditorResponse>>(HttpMethod.Get, "buyerAuditor/get", query: request, cancellationToken: cancellationToken));
}

///<inheritdoc cref="IBuyerAuditorService.SetAsync(SetBuyerAuditorRequest, CancellationToken)"/>
[DisplayName("设置采购审核人员")]
public virtual Task<bool> SetAsync(SetBuyerAuditorRequest request, CancellationToken cancellationToken = default)
{
// The publisher topic "RenneVik.Warehouse.BuyerAuditor:Set" and the HTTP route "buyerAuditor/set"
// are the two remote paths for one save. Renaming either one requires the matching change on the
// service side.
return base.SetAsync(
s => s.SetAsync(request, cancellationToken),
publisher => publisher.PublishAsync("RenneVik.Warehouse.BuyerAuditor:Set", request, cancellationToken: cancellationToken),
(baseUri) => SendAsAsync<RenneVik.Response.Response>(HttpMethod.Post, "buyerAuditor/set", body: request, cancellationToken: cancellationToken));
}

///<inheritdoc cref="IBuyerAuditorService.SyncAsync(SyncRequest{SetBuyerAuditorRequest}, CancellationToken)"/>
public virtual Task<bool> SyncAsync(SyncRequest<SetBuyerAuditorRequest> request, CancellationToken cancellationToken = default)
{
// Sync passes only the service call and the publish step, so the
// "RenneVik.Warehouse.BuyerAuditor:Sync" topic is its only remote path. The whole SyncRequest
// wrapper, not a single SetBuyerAuditorRequest, is the message payload.
return base.SetAsync(
s => s.SyncAsync(request, cancellationToken),
publisher => publisher.PublishAsync("RenneVik.Warehouse.BuyerAuditor:Sync", request, cancellationToken: cancellationToken));
}

///<inheritdoc cref="IBuyerAuditorService.DeleteAsync(KeyBuyerAuditorRequest, CancellationToken)"/>
[DisplayName("删除采购审核人员")]
public virtual Task<bool> DeleteAsync(KeyBuyerAuditorRequest request, CancellationToken cancellationToken = default)
{
// Delete goes through the same write path as set, so its Task<bool> result comes from
// base.SetAsync. The HTTP reply is the plain Response envelope with no data, and the key request
// is both the published payload and the DELETE query string.
return base.SetAsync(
s => s.DeleteAsync(request, cancellationToken),
publisher => publisher.PublishAsync("RenneVik.Warehouse.BuyerAuditor:Delete", request, cancellationToken: cancellationToken),
(baseUri) => SendAsAsync<RenneVik.Response.Response>(HttpMethod.Delete, "buyerAuditor/delete", query: request, cancellationToken: cancellationToken));
}
}
