/*
 * Provides the supplier-material client, built the same way as the supplier client but bound to
 * IProviderMaterialService and the "providerMaterial/..." routes. Queries give GetAsync a service
 * delegate and an HTTP delegate whose Response<T> envelope is mapped to the plain return type. Set
 * and delete give SetAsync a service delegate, a CAP publish delegate and an HTTP delegate, while
 * sync gives only the first two. The base class chooses among the delegates, so every method here
 * only describes the possible paths. No fields are kept, and ITransient makes each resolved
 * instance new.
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
/// 供应商物料访问客户端类
/// </summary>
[DisplayName("供应商物料访问客户端类")]
[Description("供应商物料访问客户端类")]
public class ProviderMaterialClient : BaseClient<IProviderMaterialService>, IProviderMaterialClient, ITransient
{
    /// <summary>
    /// Passes the same "wh" value as the other warehouse clients, so the three stay in step only if
    /// all are changed together.
    /// </summary>
    public ProviderMaterialClient(IServiceProvider provider)
        : base(provider,"wh")
    {

    }


    [DisplayName("获取供应商物料分页列表")]
    public virtual Task<IPagedList<ProviderMaterialItemResponse>> PageAsync(PageProviderMaterialRequest request, CancellationToken cancellationToken = default)
    {
        // The request travels as the fifth SendAsAsync argument of a POST. The envelope type
        // Response<IPagedList<...>> must match what the route returns for the result to be read.
        return GetAsync(
            (service) => service.PageAsync(request, cancellationToken),
            (baseUri) => SendAsAsync<RenneVik.Response.Response<IPagedList<ProviderMaterialItemResponse>>>(HttpMethod.Post, "providerMaterial/page", null, null, request, cancellationToken: cancellationToken));
    }



    [DisplayName("获取供应商物料列表")]
    public virtual Task<IEnumerable<ProviderMaterialItemResponse>> GetListAsync(ListProviderMaterialRequest request, CancellationToken cancellationToken = default)
    {
        // The list call mirrors paging but returns IEnumerable rather than a paged list, posted to
        // "providerMaterial/list".
        return GetAsync(
            (service) => service.GetListAsync(request, cancellationToken),
            (baseUri) => SendAsAsync<RenneVik.Response.Response<IEnumerable<ProviderMaterialItemResponse>>>(HttpMethod.Post, "providerMaterial/list", null, null, request, cancellationToken: cancellationToken));
    }

    [DisplayName("获取单条供应商物料对象实例")]
    public virtual Task<ProviderMaterialResponse> GetAsync(KeyProviderMaterialRequest request, CancellationToken cancellationToken = default)
    {
        // A lookup by key sends a GET with the request in the fourth argument slot and null in the
        // fifth, unlike the POST reads above.
        return GetAsync(
            (service) => service.GetAsync(request, cancellationToken),
            (baseUri) => SendAsAsync<RenneVik.Response.Response<ProviderMaterialResponse>>(HttpMethod.Get, "providerMaterial/get", null, request, null, cancellationToken: cancellationToken));
    }


    [DisplayName("设置供应商物料")]
    public virtual Task<bool> SetAsync(SetProviderMaterialRequest request, CancellationToken cancellationToken = default)
    {
        // The event name "RenneVik.Warehouse.ProviderMaterial:Set" is a contract with consumers of
        // the bus; the HTTP route uses "providerMaterial/set", so the two spellings differ in case
        // on purpose of their own conventions.
        return SetAsync(
            (service) => service.SetAsync(request, cancellationToken),
            (publisher) => publisher.PublishAsync("RenneVik.Warehouse.ProviderMaterial:Set", request, cancellationToken: cancellationToken),
            (baseUri) => SendAsAsync<RenneVik.Response.Response>(HttpMethod.Post, "providerMaterial/set", null, null, request, cancellationToken: cancellationToken));
    }

    public virtual Task<bool> SyncAsync(SyncRequest<SetProviderMaterialRequest> request, CancellationToken cancellationToken = default)
    {
        // Sync has no HTTP delegate, so it can use only the service call or the ":Sync" event.
        // Subscribers listen for that name apart from ":Set".
        return SetAsync(
            (service) => service.SyncAsync(request, cancellationToken),
            (publisher) => publisher.PublishAsync("RenneVik.Warehouse.ProviderMaterial:Sync", request, cancellationToken: cancellationToken));
    }

    [DisplayName("删除供应商物料")]
    public virtual Task<bool> DeleteAsync(KeyProviderMaterialRequest request, CancellationToken cancellationToken = default)
    {
        // Deletion sends HttpMethod.Delete with the key in the same slot the GET uses, and
        // publishes a separate ":Delete" event that consumers must handle on its own.
        return SetAsync(
            (service) => service.DeleteAsync(request, cancellationToken),
            (publisher) => publisher.PublishAsync("RenneVik.Warehouse.ProviderMaterial:Delete", request, cancellationToken: cancellationToken),
            (baseUri) => SendAsAsync<RenneVik.Response.Response>(HttpMethod.Delete, "providerMaterial/delete", null, request, null, cancellationToken: cancellationToken));

    }

}
