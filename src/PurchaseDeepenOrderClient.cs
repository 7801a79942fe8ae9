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
/// 采购深化订单明细访问客户端类
/// </summary>
[Description("采购深化订单明细访问客户端类")]
[DisplayName("采购深化订单明细访问客户端类")]
public class PurchaseDeepenOrderClient(IServiceProvider provider) : BaseClient<IPurchaseDeepenOrderService>(provider, "wh"), IPurchaseDeepenOrderClient
{
    /// <summary>
    ///┃功能描述：获取采购深化订单明细分页列表
    ///┃------------
    ///┃参数：
    ///┃  request ：请求对象
    ///┃  cancellationToken ：标记任务取消
    ///┃返回：
    ///┃  T ：采购深化订单明细分页数据
    ///┗━━━━━━━━━━━━
    /// </summary>
    [DisplayName("获取采购深化订单明细分页列表")]
    public virtual Task<IPagedList<PurchaseDeepenOrderItemResponse>?> PageAsync(PagePurchaseDeepenOrderRequest request, CancellationToken cancellationToken = default)
    {
        // This pages order lines through either the local service or an HTTP POST to
        // "purchaseDeepenOrder/page", chosen by BaseClient under the "wh" name. The paged wrapper
        // type must match what the endpoint returns, or the response will not deserialize.
        return GetAsync(async service => await service.PageAsync(request, cancellationToken), baseUri => SendAsAsync<Response<IPagedList<PurchaseDeepenOrderItemResponse>>>(HttpMethod.Post, "purchaseDeepenOrder/page", body: request, cancellationToken: cancellationToken));
    }

    /// <summary>
    ///┃功能描述：获取采购深化订单明细列表
    ///┃------------
    ///┃参数：
    ///┃  request ：请求对象
    ///┃  cancellationToken ：标记任务取消
    ///┃返回：
    ///┃  T ：采购深化订单明细列表
    ///┗━━━━━━━━━━━━
    /// </summary>
    [DisplayName("获取采购深化订单明细列表")]
    public virtual Task<IEnumerable<PurchaseDeepenOrderItemResponse>?> GetListAsync(ListPurchaseDeepenOrderRequest request, CancellationToken cancellationToken = default)
    {
        // Same routing as the paging call, but it posts to "purchaseDeepenOrder/list" and the
        // response holds an unpaged sequence.
        return GetAsync(async service => await service.GetListAsync(request, cancellationToken), baseUri => SendAsAsync<Response<IEnumerable<PurchaseDeepenOrderItemResponse>>>(HttpMethod.Post, "purchaseDeepenOrder/list", body: request, cancellationToken: cancellationToken));
    }

    /// <summary>
    ///┃功能描述：获取单条采购深化订单明细对象实例
    ///┃------------
    ///┃参数：
    ///┃  request ：请求对象
    ///┃  cancellationToken ：标记任务取消
    ///┃返回：
    ///┃  T ：采购深化订单明细实体
    ///┗━━━━━━━━━━━━
    /// </summary>
    [DisplayName("获取单条采购深化订单明细对象实例")]
    public virtual Task<PurchaseDeepenOrderResponse?> GetAsync(KeyPurchaseDeepenOrderRequest request, CancellationToken cancellationToken = default)
    {
        // This is a GET, so the body slot is null and the key request goes fourth.
        return GetAsync(async service => await service.GetAsync(request, cancellationToken), baseUri => SendAsAsync<Response<PurchaseDeepenOrderResponse>>(HttpMethod.Get, "purchaseDeepenOrder/get", null, request, cancellationToken: cancellationToken));
    }

    /// <summary>
    ///┃功能描述：设置采购深化订单明细
    ///┃------------
    ///┃参数：
    ///┃  request ：请求对象
    ///┃  cancellationToken ：标记任务取消
    ///┃返回：
    ///┃  Task<bool> ：操作是否成功
    ///┗━━━━━━━━━━━━
    /// </summary>
    [DisplayName("设置采购深化订单明细")]
    public virtual Task<bool> SetAsync(SetPurchaseDeepenOrderRequest request, CancellationToken cancellationToken = default)
    {
        // The topic "RenneVik.Warehouse.PurchaseDeepenOrder:Set" is a contract with its
        // subscriber, and the generic argument fixes the payload type. The HTTP fallback posts the
        // same request to "purchaseDeepenOrder/set".
        return SetAsync(async service => await service.SetAsync(request, cancellationToken),
            async publisher => await publisher.PublishAsync<SetPurchaseDeepenOrderRequest>("RenneVik.Warehouse.PurchaseDeepenOrder:Set", request, cancellationToken: cancellationToken),
            baseUri => SendAsAsync<RenneVik.Response.Response>(HttpMethod.Post, "purchaseDeepenOrder/set", body: request, cancellationToken: cancellationToken));
    }

    /// <summary>
    ///┃功能描述：同步采购深化订单明细
    ///┃------------
    ///┃参数：
    ///┃  request ：请求对象
    ///┃  cancellationToken ：标记任务取消
    ///┃返回：
    ///┃  Task<bool> ：操作是否成功
    ///┗━━━━━━━━━━━━
    /// </summary>
    public virtual Task<bool> SyncAsync(SyncRequest<SetPurchaseDeepenOrderRequest> request, CancellationToken cancellationToken = default)
    {
        // This has no HTTP delegate, so sync can only use the local service or the
        // "PurchaseDeepenOrder:Sync" topic.
        return SetAsync(async service => await service.SyncAsync(request, cancellationToken),
            async publisher => await publisher.PublishAsync("RenneVik.Warehouse.PurchaseDeepenOrder:Sync", request, cancellationToken: cancellationToken));
    }

    /// <summary>
    ///┃功能描述：删除采购深化订单明细
    ///┃------------
    ///┃参数：
    ///┃  request ：请求对象
    ///┃  cancellationToken ：标记任务取消
    ///┃返回：
    ///┃  Task<bool> ：操作是否成功
    ///┗━━━━━━━━━━━━
    /// </summary>
    [DisplayName("删除采购深化订单明细")]
    public virtual Task<bool> DeleteAsync(KeyPurchaseDeepenOrderRequest request, CancellationToken cancellationToken = default)
    {
        // This publishes on "PurchaseDeepenOrder:Delete". Over HTTP it sends a DELETE with the key
        // in the fourth argument, not a body.
        return SetAsync(async service => await service.DeleteAsync(request, cancellationToken),
            async publisher => await publisher.PublishAsync("RenneVik.Warehouse.PurchaseDeepenOrder:Delete", request, cancellationToken: cancellationToken),
            baseUri => SendAsAsync<RenneVik.Response.Response>(HttpMethod.Delete, "purchaseDeepenOrder/delete", null, request, cancellationToken: cancellationToken));
    }
}
