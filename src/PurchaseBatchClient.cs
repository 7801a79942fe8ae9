/*
 * Offers the purchase-batch client, with the same shape as the supplier clients but using
 * IPurchaseBatchService and the "purchaseBatch/..." routes. Reads pass GetAsync a service delegate
 * and an HTTP delegate whose Response<T> envelope becomes the plain result. Set and delete pass
 * SetAsync three delegates: service, CAP publish and HTTP. Sync passes only service and publish.
 * Which path runs is left to the base class. The client stores no state, and Furion's ITransient
 * registration gives each resolve a fresh instance.
 */
using DotNetCore.CAP;
using Furion.DependencyInjection;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using RenneVik.CAP;
using RenneVik.Client;
using RenneVik.Request;
using RenneVik.Warehouse.Request;
using RenneVik.Warehouse.Response;
using RenneVik.Warehouse.Service;

namespace RenneVik.Warehouse.Client;

/// <summary>
/// 采购深化合并为采购批次访问客户端类
/// </summary>
[DisplayName("采购深化合并为采购批次访问客户端类")]
[Description("采购深化合并为采购批次访问客户端类")]
public class PurchaseBatchClient : BaseClient<IPurchaseBatchService>, IPurchaseBatchClient, ITransient
{
    /// <summary>
    /// "wh" is handed to the base with the service provider, the same value the supplier and
    /// material clients use. Keep them aligned if it changes.
    /// </summary>
    public PurchaseBatchClient(IServiceProvider provider)
        : base(provider,"wh")
    {

    }


    [DisplayName("获取采购深化合并为采购批次分页列表")]
    public virtual Task<IPagedList<PurchaseBatchItemResponse>> PageAsync(PagePurchaseBatchRequest request, CancellationToken cancellationToken = default)
    {
        // Paging POSTs the request as the fifth SendAsAsync argument. GetAsync turns the
        // Response<IPagedList<...>> envelope into the IPagedList the method returns.
        return GetAsync(
            (service) => service.PageAsync(request, cancellationToken),
            (baseUri) => SendAsAsync<RenneVik.Response.Response<IPagedList<PurchaseBatchItemResponse>>>(HttpMethod.Post, "purchaseBatch/page", null, null, request, cancellationToken: cancellationToken));
    }



    [DisplayName("获取采购深化合并为采购批次列表")]
    public virtual Task<IEnumerable<PurchaseBatchItemResponse>> GetListAsync(ListPurchaseBatchRequest request, CancellationToken cancellationToken = default)
    {
        // The list read shares the paging layout but expects Response<IEnumerable<...>> from
        // "purchaseBatch/list".
        return GetAsync(
            (service) => service.GetListAsync(request, cancellationToken),
            (baseUri) => SendAsAsync<RenneVik.Response.Response<IEnumerable<PurchaseBatchItemResponse>>>(HttpMethod.Post, "purchaseBatch/list", null, null, request, cancellationToken: cancellationToken));
    }

    [DisplayName("获取单条采购深化合并为采购批次对象实例")]
    public virtual Task<PurchaseBatchResponse> GetAsync(KeyPurchaseBatchRequest request, CancellationToken cancellationToken = default)
    {
        // A single batch is fetched with a GET whose request sits in the fourth argument, with the
        // fifth left null.
        return GetAsync(
            (service) => service.GetAsync(request, cancellationToken),
            (baseUri) => SendAsAsync<RenneVik.Response.Response<PurchaseBatchResponse>>(HttpMethod.Get, "purchaseBatch/get", null, request, null, cancellationToken: cancellationToken));
    }


    [DisplayName("设置采购深化合并为采购批次")]
    public virtual Task<bool> SetAsync(SetPurchaseBatchRequest request, CancellationToken cancellationToken = default)
    {
        // Set tries the service, the "RenneVik.Warehouse.PurchaseBatch:Set" event, or the HTTP
        // POST; changing the event string detaches existing subscribers.
        return SetAsync(
            (service) => service.SetAsync(request, cancellationToken),
            (publisher) => publisher.PublishAsync("RenneVik.Warehouse.PurchaseBatch:Set", request, cancellationToken: cancellationToken),
            (baseUri) => SendAsAsync<RenneVik.Response.Response>(HttpMethod.Post, "purchaseBatch/set", null, null, request, cancellationToken: cancellationToken));
    }

    public virtual Task<bool> SyncAsync(SyncRequest<SetPurchaseBatchRequest> request, CancellationToken cancellationToken = default)
    {
        // Sync gives no HTTP delegate, so it resolves only to the service call or the ":Sync"
        // event, a name kept apart from ":Set".
        return SetAsync(
            (service) => service.SyncAsync(request, cancellationToken),
            (publisher) => publisher.PublishAsync("RenneVik.Warehouse.PurchaseBatch:Sync", request, cancellationToken: cancellationToken));
    }

    [DisplayName("删除采购深化合并为采购批次")]
    public virtual Task<bool> DeleteAsync(KeyPurchaseBatchRequest request, CancellationToken cancellationToken = default)
    {
        // Delete uses HttpMethod.Delete with the key in the GET's argument slot, and has its own
        // ":Delete" event that subscribers bind to separately.
        return SetAsync(
            (service) => service.DeleteAsync(request, cancellationToken),
            (publisher) => publisher.PublishAsync("RenneVik.Warehouse.PurchaseBatch:Delete", request, cancellationToken: cancellationToken),
            (baseUri) => SendAsAsync<RenneVik.Response.Response>(HttpMethod.Delete, "purchaseBatch/delete", null, request, null, cancellationToken: cancellationToken));

    }

}
