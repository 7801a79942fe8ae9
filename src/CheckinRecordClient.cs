/*
 * Reaches check-in records by giving BaseClient several delegates for each operation, with the
 * base deciding how the work is carried out. Page, list and get go to the base GetAsync with a
 * direct ICheckinRecordService call and an HTTP request under the "checkinRecord/" routes of the
 * "wh" service. Set, sync and delete go to base.SetAsync, which also receives a CAP publish on a
 * "RenneVik.Warehouse.CheckinRecord:..." topic. Only set and delete also supply an HTTP route. The
 * class holds no fields, so it depends entirely on the provider passed to the base constructor.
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
/// 验收记录访问客户端类
/// </summary>
[DisplayName("验收记录访问客户端类")]
[Description("验收记录访问客户端类")]
public class CheckinRecordClient(IServiceProvider provider) : BaseClient<ICheckinRecordService>(provider, "wh"), ICheckinRecordClient, ISetClient<SetCheckinRecordRequest>
{
///<inheritdoc cref="ICheckinRecordService.PageAsync(PageCheckinRecordRequest, CancellationToken)"/>
[DisplayName("获取验收记录分页列表")]
public virtual Task<IPagedList<CheckinRecordItemResponse>> PageAsync(PageCheckinRecordRequest request, CancellationToken cancellationToken = default)
{
// The page filter is posted as a body, and the reply type
// Response<IPagedList<CheckinRecordItemResponse>> must match what the "checkinRecord/page"
// endpoint returns, or the envelope cannot be read into the paged list.
return GetAsync(
s => s.PageAsync(request, cancellationToken),
(baseUri) => SendAsAsync<RenneVik.Response.Response<IPagedList<CheckinRecordItemResponse>>>(HttpMethod.Post, "checkinRecord/page", body: request, cancellationToken: cancellationToken));
}

///<inheritdoc cref="ICheckinRecordService.GetListAsync(ListCheckinRecordRequest, CancellationToken)"/>
[DisplayName("获取验收记录列表")]
public virtual Task<IEnumerable<CheckinRecordItemResponse>> GetListAsync(ListCheckinRecordRequest request, CancellationToken cancellationToken = default)
{
// The list route uses POST with a body in the same way as paging. Only the envelope's payload type
// differs, an IEnumerable in place of a paged list.
return GetAsync(
s => s.GetListAsync(request, cancellationToken),
(baseUri) => SendAsAsync<RenneVik.Response.Response<IEnumerable<CheckinRecordItemResponse>>>(HttpMethod.Post, "checkinRecord/list", body: request, cancellationToken: cancellationToken));
}

///<inheritdoc cref="ICheckinRecordService.GetAsync(KeyCheckinRecordRequest, CancellationToken)"/>
[DisplayName("获取单条验收记录对象实例")]
public virtual Task<CheckinRecordResponse> GetAsync(KeyCheckinRecordRequest request, CancellationToken cancellationToken = default)
{
// Lambdas as arguments make this call resolve to the base's two-delegate GetAsync rather than
// recursing into this method. Unlike page and list, the key request is sent as query parameters on
// a GET.
return GetAsync(
s => s.GetAsync(request, cancellationToken),
(baseUri) => SendAsAsync<RenneVik.Response.Response<CheckinRecordResponse>>(HttpMethod.Get, "checkinRecord/get", query: request, cancellationToken: cancellationToken));
}

///<inheritdoc cref="ICheckinRecordService.SetAsync(SetCheckinRecordRequest, CancellationToken)"/>
[DisplayName("设置验收记录")]
public virtual Task<bool> SetAsync(SetCheckinRecordRequest request, CancellationToken cancellationToken = default)
{
// Saving goes through one of three paths: the direct service call, the
// "RenneVik.Warehouse.CheckinRecord:Set" message, or a POST to "checkinRecord/set". All three must
// carry the same request shape.
return base.SetAsync(
s => s.SetAsync(request, cancellationToken),
publisher => publisher.PublishAsync("RenneVik.Warehouse.CheckinRecord:Set", request, cancellationToken: cancellationToken),
(baseUri) => SendAsAsync<RenneVik.Response.Response>(HttpMethod.Post, "checkinRecord/set", body: request, cancellationToken: cancellationToken));
}

///<inheritdoc cref="ICheckinRecordService.SyncAsync(SyncRequest{SetCheckinRecordRequest}, CancellationToken)"/>
public virtual Task<bool> SyncAsync(SyncRequest<SetCheckinRecordRequest> request, CancellationToken cancellationToken = default)
{
// Sync has no HTTP delegate and relies only on the direct call or the
// "RenneVik.Warehouse.CheckinRecord:Sync" topic. The topic must match the subscriber's name.
return base.SetAsync(
s => s.SyncAsync(request, cancellationToken),
publisher => publisher.PublishAsync("RenneVik.Warehouse.CheckinRecord:Sync", request, cancellationToken: cancellationToken));
}

///<inheritdoc cref="ICheckinRecordService.DeleteAsync(KeyCheckinRecordRequest, CancellationToken)"/>
[DisplayName("删除验收记录")]
public virtual Task<bool> DeleteAsync(KeyCheckinRecordRequest request, CancellationToken cancellationToken = default)
{
// The key request is the published payload on the Delete topic and the query string of the DELETE
// call. A route or topic renamed on only one side leaves that path unmatched, and the HTTP reply
// carries no data beyond the plain Response envelope.
return base.SetAsync(
s => s.DeleteAsync(request, cancellationToken),
publisher => publisher.PublishAsync("RenneVik.Warehouse.CheckinRecord:Delete", request, cancellationToken: cancellationToken),
(baseUri) => SendAsAsync<RenneVik.Response.Response>(HttpMethod.Delete, "checkinRecord/delete", query: request, cancellationToken: cancellationToken));
}
}
