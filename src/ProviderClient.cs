/*
 * Gives callers one client for supplier reads and writes. Each method passes delegates to the base
 * class helpers: one calls IProviderService, and most also have one that sends an HTTP request to
 * a "provider/..." route. Write methods also get a delegate that publishes a CAP event. Reads go
 * through GetAsync with two delegates, writes through SetAsync with three, and SyncAsync through
 * SetAsync with no HTTP delegate. The base class decides which delegate runs. The class holds no
 * state of its own, and ITransient has Furion register it as transient, so each resolve yields a
 * new instance.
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
/// 供应商访问客户端类
/// </summary>
[DisplayName("供应商访问客户端类")]
[Description("供应商访问客户端类")]
public class ProviderClient : BaseClient<IProviderService>, IProviderClient, ITransient
{
    /// <summary>
    /// The "wh" string is passed to the base together with the service provider. The material and
    /// batch clients pass the same value, so change all three together.
    /// </summary>
    public ProviderClient(IServiceProvider provider)
        : base(provider,"wh")
    {

    }


    [DisplayName("获取供应商分页列表")]
    public virtual Task<IPagedList<ProviderItemResponse>> PageAsync(PageProviderRequest request, CancellationToken cancellationToken = default)
    {
        // The HTTP delegate is typed to the Response<IPagedList<...>> envelope while the method
        // returns the bare page, so GetAsync bridges the two types. Paging sends a POST with the
        // request in the fifth argument of SendAsAsync.
        return GetAsync(
            (service) => service.PageAsync(request, cancellationToken),
            (baseUri) => SendAsAsync<RenneVik.Response.Response<IPagedList<ProviderItemResponse>>>(HttpMethod.Post, "provider/page", null, null, request, cancellationToken: cancellationToken));
    }



    [DisplayName("获取供应商列表")]
    public virtual Task<IEnumerable<ProviderItemResponse>> GetListAsync(ListProviderRequest request, CancellationToken cancellationToken = default)
    {
        return GetAsync(
            (service) => service.GetListAsync(request, cancellationToken),
            (baseUri) => SendAsAsync<RenneVik.Response.Response<IEnumerable<ProviderItemResponse>>>(HttpMethod.Post, "provider/list", null, null, request, cancellationToken: cancellationToken));
    }

    [DisplayName("获取单条供应商对象实例")]
    public virtual Task<ProviderResponse> GetAsync(KeyProviderRequest request, CancellationToken cancellationToken = default)
    {
        // This GET puts the key request in the fourth argument of SendAsAsync and leaves the fifth
        // null, the reverse of the page and list POSTs.
        return GetAsync(
            (service) => service.GetAsync(request, cancellationToken),
            (baseUri) => SendAsAsync<RenneVik.Response.Response<ProviderResponse>>(HttpMethod.Get, "provider/get", null, request, null, cancellationToken: cancellationToken));
    }


    [DisplayName("设置供应商")]
    public virtual Task<bool> SetAsync(SetProviderRequest request, CancellationToken cancellationToken = default)
    {
        // Three paths are given: direct service call, a CAP event on
        // "RenneVik.Warehouse.Provider:Set", and an HTTP POST; renaming the event string breaks
        // any subscriber bound to it.
        return SetAsync(
            (service) => service.SetAsync(request, cancellationToken),
            (publisher) => publisher.PublishAsync("RenneVik.Warehouse.Provider:Set", request, cancellationToken: cancellationToken),
            (baseUri) => SendAsAsync<RenneVik.Response.Response>(HttpMethod.Post, "provider/set", null, null, request, cancellationToken: cancellationToken));
    }

    /// <summary>
    /// Sync gets only the service and publish delegates, so it has no HTTP route. It publishes on
    /// its own ":Sync" event, separate from ":Set".
    /// </summary>
    public virtual Task<bool> SyncAsync(SyncRequest<SetProviderRequest> request, CancellationToken cancellationToken = default)
    {
        return SetAsync(
            (service) => service.SyncAsync(request, cancellationToken),
            (publisher) => publisher.PublishAsync("RenneVik.Warehouse.Provider:Sync", request, cancellationToken: cancellationToken));
    }

    [DisplayName("删除供应商")]
    public virtual Task<bool> DeleteAsync(KeyProviderRequest request, CancellationToken cancellationToken = default)
    {
        // Delete sends HttpMethod.Delete with the key request in the same argument slot as the GET
        // lookup. It publishes on a ":Delete" event distinct from the set and sync events.
        return SetAsync(
            (service) => service.DeleteAsync(request, cancellationToken),
            (publisher) => publisher.PublishAsync("RenneVik.Warehouse.Provider:Delete", request, cancellationToken: cancellationToken),
            (baseUri) => SendAsAsync<RenneVik.Response.Response>(HttpMethod.Delete, "provider/delete", null, request, null, cancellationToken: cancellationToken));

    }

}
