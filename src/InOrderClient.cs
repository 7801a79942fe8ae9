/*
 * Gives callers of IInOrderClient access to inbound orders through BaseClient, constructed over
 * the service provider and the fixed string "wh". Each read supplies GetAsync with a call on
 * IInOrderService and a function that builds an HTTP request. Each write supplies SetAsync with
 * the service call and an event publish, plus an HTTP request except for sync. The methods are
 * independent of each other, need no call order and share nothing beyond the base.
 */
using RenneVik.CAP;
using RenneVik.Client;
using RenneVik.Request;
using RenneVik.Response;
using RenneVik.Warehouse.Request;
using RenneVik.Warehouse.Response;
using RenneVik.Warehouse.Service;
using System.ComponentModel;

namespace RenneVik.Warehouse.Client;

/// <summary>
/// 入库单访问客户端类
/// </summary>
[Description("入库单访问客户端类")]
[DisplayName("入库单访问客户端类")]
public class InOrderClient(IServiceProvider provider)
    : BaseClient<IInOrderService>(provider, "wh"), IInOrderClient
{

    /// <summary>
    /// 获取入库单分页列表
    /// </summary>
    [DisplayName("获取入库单分页列表")]
    public virtual Task<IPagedList<InOrderItemResponse>> PageAsync(PageInOrderRequest request,
        CancellationToken cancellationToken = default)
    {
        // POSTs to inOrder/page with the request as the fifth argument, sent as JSON. The HTTP
        // route expects a Response<IPagedList<...>> envelope, although the method hands back the
        // paged list.
        return GetAsync(service => service.PageAsync(request, cancellationToken), baseUri =>
            SendAsAsync<Response<IPagedList<InOrderItemResponse>>>(HttpMethod.Post,
                    "inOrder/page",
                    null,
                    null,
                    request,
                    null,
                    null,
                    "application/json",
                    null,
                    cancellationToken)
        );
    }

    /// <summary>
    /// 获取入库单列表
    /// </summary>
    [DisplayName("获取入库单列表")]
    public virtual Task<IEnumerable<InOrderItemResponse>> GetListAsync(ListInOrderRequest request,
        CancellationToken cancellationToken = default)
    {
        // Mirrors paging against inOrder/list, returning every matching item as a plain sequence
        // rather than one page.
        return GetAsync(service => service.GetListAsync(request, cancellationToken), baseUri =>
            SendAsAsync<Response<IEnumerable<InOrderItemResponse>>>(HttpMethod.Post,
                    "inOrder/list",
                    null,
                    null,
                    request,
                    null,
                    null,
                    "application/json",
                    null,
                    cancellationToken)
        );
    }

    /// <summary>
    /// 获取单条入库单对象实例
    /// </summary>
    [DisplayName("获取单条入库单对象实例")]
    public virtual Task<InOrderResponse> GetAsync(KeyInOrderRequest request,
        CancellationToken cancellationToken = default)
    {
        // The GET route moves the key request to the fourth argument and leaves the fifth empty,
        // the reverse of the POST calls above.
        return GetAsync(service => service.GetAsync(request, cancellationToken), baseUri =>
            SendAsAsync<Response<InOrderResponse>>(HttpMethod.Get,
                    "inOrder/get",
                    null,
                    request,
                    null,
                    null,
                    null,
                    "application/json",
                    null,
                    cancellationToken)
        );
    }

    /// <summary>
    /// 设置入库单
    /// </summary>
    [DisplayName("设置入库单")]
    public virtual Task<bool> SetAsync(SetInOrderRequest request,
        CancellationToken cancellationToken = default)
    {
        // Three routes go to the base SetAsync: the service write, a publish under
        // "RenneVik.Warehouse.InOrder:Set" carrying the request with a null third argument, and a
        // POST to inOrder/set. The result is a bool, so the HTTP route is typed as the non-generic
        // Response.
        return SetAsync(service =>
                service.SetAsync(request, cancellationToken),
            publisher => publisher.PublishAsync(
                "RenneVik.Warehouse.InOrder:Set", request, null, cancellationToken),
            baseUri =>
                SendAsAsync<RenneVik.Response.Response>(HttpMethod.Post,
                        "inOrder/set",
                        null,
                        null,
                        request,
                        null,
                        null,
                        "application/json",
                        null,
                        cancellationToken)
        );
    }

    /// <summary>
    /// 同步入库单对象实例
    /// </summary>
    public virtual Task<bool> SyncAsync(SyncRequest<SetInOrderRequest> request,
        CancellationToken cancellationToken = default)
    {
        // Only the service call and a publish under the ":Sync" name are passed. With no HTTP
        // factory, syncing an inbound order has no HTTP path from this client.
        return SetAsync(service =>
                service.SyncAsync(request, cancellationToken),
            publisher => publisher.PublishAsync(
                "RenneVik.Warehouse.InOrder:Sync", request, null, cancellationToken)
        );
    }

    /// <summary>
    /// 删除入库单
    /// </summary>
    [DisplayName("删除入库单")]
    public virtual Task<bool> DeleteAsync(KeyInOrderRequest request,
        CancellationToken cancellationToken = default)
    {
        // Like set, but the HTTP route issues DELETE to inOrder/delete and places the key in the
        // fourth argument, matching the GET layout.
        return SetAsync(service =>
                service.DeleteAsync(request, cancellationToken),
            publisher => publisher.PublishAsync(
                "RenneVik.Warehouse.InOrder:Delete", request, null, cancellationToken),
            baseUri =>
                SendAsAsync<RenneVik.Response.Response>(HttpMethod.Delete,
                        "inOrder/delete",
                        null,
                        request,
                        null,
                        null,
                        null,
                        "application/json",
                        null,
                        cancellationToken)
        );
    }
}
