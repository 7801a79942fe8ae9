/*
 * Provides a client for the warehouse module's real-time lock records. Each public method wraps
 * one read or write in lambdas and passes them to the GetAsync or SetAsync helpers inherited from
 * BaseClient. Reads supply two lambdas: a call on the in-process ILockRealtimeService and an HTTP
 * request to a "lockRealtime/..." route. Save and delete add a third lambda that publishes a named
 * event through the publisher. The class keeps no state of its own beyond what the base
 * constructor receives, and the ITransient marker registers it with Furion's transient lifetime.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Threading;
using System.Threading.Tasks;
using RenneVik.Client;
using RenneVik.Request;
using RenneVik.Warehouse.Request;
using RenneVik.Warehouse.Response;
using RenneVik.Warehouse.Service;
using RenneVik.CAP;
using System.Net.Http;
using Furion.DependencyInjection;

namespace RenneVik.Warehouse.Client
{
    /// <summary>
    /// 实时锁定数据访问客户端类
    /// </summary>
    [Description("实时锁定数据访问客户端类")]
    [DisplayName("实时锁定数据访问客户端类")]
    public class LockRealtimeClient : BaseClient<ILockRealtimeService>, ILockRealtimeClient, ISetClient<SetLockRealtimeRequest>, ITransient
    {
        /// <summary>
        /// LockRealtimeClient的构造方法
        /// </summary>
        /// <param name="provider">IServiceProvider对象</param> 
        public LockRealtimeClient(IServiceProvider provider) : base(provider, "wh")
        {
        }

        /// <summary>
        ///  获取实时锁定数据分页列表
        /// </summary>
        /// <param name="request"></param>
        /// <param name="cancellationToken"></param>
        /// <returns></returns>
        [DisplayName("获取实时锁定数据分页列表")]
        public virtual Task<IPagedList<LockRealtimeItemResponse>> PageAsync(PageLockRealtimeRequest request, CancellationToken cancellationToken = default)
        {
            // Paging sends the request object as the JSON body of a POST to lockRealtime/page.
            // SendAsAsync is typed with the Response<...> wrapper, but the method returns the bare
            // IPagedList, so GetAsync is what turns one into the other.
            return GetAsync((service) => service.PageAsync(request, cancellationToken),
                (baseUri) => SendAsAsync<RenneVik.Response.Response<IPagedList<LockRealtimeItemResponse>>>(HttpMethod.Post, "lockRealtime/page", null, null, request, null, null, "application/json", null, cancellationToken));
        }

        /// <summary>
        ///  获取实时锁定数据列表
        /// </summary>
        /// <param name="request"></param>
        /// <param name="cancellationToken"></param>
        /// <returns></returns>
        [DisplayName("获取实时锁定数据列表")]
        public virtual Task<IEnumerable<LockRealtimeItemResponse>> GetListAsync(ListLockRealtimeRequest request, CancellationToken cancellationToken = default)
        {
            // Same shape as paging, but it targets lockRealtime/list and yields an IEnumerable.
            // Both lambdas capture the same request and token, so a caller's cancellation reaches
            // whichever path GetAsync runs.
            return GetAsync((service) => service.GetListAsync(request, cancellationToken),
                (baseUri) => SendAsAsync<RenneVik.Response.Response<IEnumerable<LockRealtimeItemResponse>>>(HttpMethod.Post, "lockRealtime/list", null, null, request, null, null, "application/json", null, cancellationToken));
        }

        /// <summary>
        ///  获取单条实时锁定数据对象实例
        /// </summary>
        /// <param name="request"></param>
        /// <param name="cancellationToken"></param>
        /// <returns></returns>
        [DisplayName("获取单条实时锁定数据对象实例")]
        public virtual Task<LockRealtimeResponse> GetAsync(KeyLockRealtimeRequest request, CancellationToken cancellationToken = default)
        {
            // The single-record read uses GET and places the request in the argument slot before
            // the body slot that the POST calls use. Its fields therefore travel outside the JSON
            // body, even though the content type is still given as application/json.
            return GetAsync((service) => service.GetAsync(request, cancellationToken),
                (baseUri) => SendAsAsync<RenneVik.Response.Response<LockRealtimeResponse>>(HttpMethod.Get, "lockRealtime/get", null, request, null, null, null, "application/json", null, cancellationToken));
        }

        /// <summary>
        /// 设置实时锁定数据
        /// </summary>
        /// <param name="request"></param>
        /// <param name="cancellationToken"></param>
        /// <returns></returns>
        [DisplayName("设置实时锁定数据")]
        public virtual Task<bool> SetAsync(SetLockRealtimeRequest request, CancellationToken cancellationToken = default)
        {
            // Saving gives three delegates: a local service call, an event published as
            // "RenneVik.Warehouse.LockRealtime:Set", and an HTTP POST. The event name is the
            // string subscribers listen on, so renaming it changes which handlers receive the
            // change.
            return SetAsync((service) => service.SetAsync(request, cancellationToken),
                (publisher) => publisher.PublishAsync("RenneVik.Warehouse.LockRealtime:Set", request, null, cancellationToken),
                (baseUri) => SendAsAsync<RenneVik.Response.Response>(HttpMethod.Post, "lockRealtime/set", null, null, request, null, null, "application/json", null, cancellationToken));
        }

        /// <summary>
        /// 同步实时锁定数据
        /// </summary>
        /// <param name="request"></param>
        /// <param name="cancellationToken"></param>
        /// <returns></returns>
        public virtual Task<bool> SyncAsync(SyncRequest<SetLockRealtimeRequest> request, CancellationToken cancellationToken = default)
        {
            // Unlike save and delete, sync passes only the service call and the event publisher,
            // with no HTTP lambda. It publishes the whole SyncRequest wrapper under ":Sync" rather
            // than a single SetLockRealtimeRequest, so handlers of the ":Set" and ":Sync" events
            // receive different payload types.
            return SetAsync(service => service.SyncAsync(request, cancellationToken),
                publisher => publisher.PublishAsync("RenneVik.Warehouse.LockRealtime:Sync", request, null, cancellationToken));
        }

        /// <summary>
        /// 删除实时锁定数据
        /// </summary>
        /// <param name="request"></param>
        /// <param name="cancellationToken"></param>
        /// <returns></returns>
        [DisplayName("删除实时锁定数据")]
        public virtual Task<bool> DeleteAsync(KeyLockRealtimeRequest request, CancellationToken cancellationToken = default)
        {
            // Delete reuses the three-lambda SetAsync with the key request and publishes under
            // ":Delete". The HTTP lambda uses HttpMethod.Delete with the key in the same non-body
            // slot as the single-record GET, so the key is sent the same way both times.
            return SetAsync((service) => service.DeleteAsync(request, cancellationToken),
                (publisher) => publisher.PublishAsync("RenneVik.Warehouse.LockRealtime:Delete", request, null, cancellationToken),
                (baseUri) => SendAsAsync<RenneVik.Response.Response>(HttpMethod.Delete, "lockRealtime/delete", null, request, null, null, null, "application/json", null, cancellationToken));
        }
    }
}
