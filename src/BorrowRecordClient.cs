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
/// 借用记录访问客户端类
/// </summary>
[DisplayName("借用记录访问客户端类")]
[Description("借用记录访问客户端类")]
public class BorrowRecordClient(IServiceProvider provider) : BaseClient<IBorrowRecordService>(provider, "wh"), IBorrowRecordClient, ISetClient<SetBorrowRecordRequest>
{
///<inheritdoc cref="IBorrowRecordService.PageAsync(PageBorrowRecordRequest, CancellationToken)"/>
[DisplayName("获取借用记录分页列表")]
public virtual Task<IPagedList<BorrowRecordItemResponse>> PageAsync(PageBorrowRecordRequest request, CancellationToken cancellationToken = default)
{
// Paging goes by POST with the request in the body, because the filter object travels as JSON.
// baseUri is not used by the lambda; the route is relative.
return GetAsync(
s => s.PageAsync(request, cancellationToken),
(baseUri) => SendAsAsync<RenneVik.Response.Response<IPagedList<BorrowRecordItemResponse>>>(HttpMethod.Post, "borrowRecord/page", body: request, cancellationToken: cancellationToken));
}

///<inheritdoc cref="IBorrowRecordService.GetListAsync(ListBorrowRecordRequest, CancellationToken)"/>
[DisplayName("获取借用记录列表")]
public virtual Task<IEnumerable<BorrowRecordItemResponse>> GetListAsync(ListBorrowRecordRequest request, CancellationToken cancellationToken = default)
{
return GetAsync(
s => s.GetListAsync(request, cancellationToken),
(baseUri) => SendAsAsync<RenneVik.Response.Response<IEnumerable<BorrowRecordItemResponse>>>(HttpMethod.Post, "borrowRecord/list", body: request, cancellationToken: cancellationToken));
}

///<inheritdoc cref="IBorrowRecordService.GetAsync(KeyBorrowRecordRequest, CancellationToken)"/>
[DisplayName("获取单条借用记录对象实例")]
public virtual Task<BorrowRecordResponse> GetAsync(KeyBorrowRecordRequest request, CancellationToken cancellationToken = default)
{
// A single read uses GET, so the key request is serialized into query parameters.
return GetAsync(
s => s.GetAsync(request, cancellationToken),
(baseUri) => SendAsAsync<RenneVik.Response.Response<BorrowRecordResponse>>(HttpMethod.Get, "borrowRecord/get", query: request, cancellationToken: cancellationToken));
}

///<inheritdoc cref="IBorrowRecordService.SetAsync(SetBorrowRecordRequest, CancellationToken)"/>
[DisplayName("设置借用记录")]
public virtual Task<bool> SetAsync(SetBorrowRecordRequest request, CancellationToken cancellationToken = default)
{
// The topic name "RenneVik.Warehouse.BorrowRecord:Set" must match the subscriber's name exactly,
// or the published change is never consumed. The request object is the message payload, so its
// shape is the contract with the subscriber.
return base.SetAsync(
s => s.SetAsync(request, cancellationToken),
publisher => publisher.PublishAsync("RenneVik.Warehouse.BorrowRecord:Set", request, cancellationToken: cancellationToken),
(baseUri) => SendAsAsync<RenneVik.Response.Response>(HttpMethod.Post, "borrowRecord/set", body: request, cancellationToken: cancellationToken));
}

///<inheritdoc cref="IBorrowRecordService.SyncAsync(SyncRequest{SetBorrowRecordRequest}, CancellationToken)"/>
public virtual Task<bool> SyncAsync(SyncRequest<SetBorrowRecordRequest> request, CancellationToken cancellationToken = default)
{
// Unlike Set and Delete, Sync has no HTTP delegate. It can only run by direct service call or by
// publishing "RenneVik.Warehouse.BorrowRecord:Sync", so it has no "borrowRecord/..." route.
return base.SetAsync(
s => s.SyncAsync(request, cancellationToken),
publisher => publisher.PublishAsync("RenneVik.Warehouse.BorrowRecord:Sync", request, cancellationToken: cancellationToken));
}

///<inheritdoc cref="IBorrowRecordService.DeleteAsync(KeyBorrowRecordRequest, CancellationToken)"/>
[DisplayName("删除借用记录")]
public virtual Task<bool> DeleteAsync(KeyBorrowRecordRequest request, CancellationToken cancellationToken = default)
{
// Delete is sent as an HTTP DELETE with the key in the query string, not the body. Keep the
// request's key fields query-bindable.
return base.SetAsync(
s => s.DeleteAsync(request, cancellationToken),
publisher => publisher.PublishAsync("RenneVik.Warehouse.BorrowRecord:Delete", request, cancellationToken: cancellationToken),
(baseUri) => SendAsAsync<RenneVik.Response.Response>(HttpMethod.Delete, "borrowRecord/delete", query: request, cancellationToken: cancellationToken));
}
}
