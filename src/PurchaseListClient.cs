/*
 * Gives callers access to purchase list data through a transient client built on
 * BaseClient<IPurchaseListService>. Each public method hands the inherited GetAsync or SetAsync a
 * set of lambdas: one that calls the service interface directly, and, depending on the method, one
 * that publishes a CAP event and one that sends an HTTP request to a "purchaseList/..." route. The
 * base class decides which lambda runs, so this class only fixes the arguments of each route. The
 * constructor passes the provider and "wh" to the base unchanged.
 */
using System;
using System.ComponentModel;
using System.Threading;
using System.Threading.Tasks;
using System.Net.Http;
using System.Collections.Generic;

using Microsoft.AspNetCore.Http;

using Furion.DependencyInjection;

using RenneVik;
using RenneVik.CAP;
using RenneVik.Client;
using RenneVik.Request;
using RenneVik.Response;
using RenneVik.Warehouse.Request;
using RenneVik.Warehouse.Response;
using RenneVik.Warehouse.Service;

namespace RenneVik.Warehouse.Client
{
    /// <summary>
    /// 采购清单访问客户端类
    /// </summary>
	[Description("采购清单访问客户端类")]
	[DisplayName("采购清单访问客户端类")]
    public class PurchaseListClient : BaseClient<IPurchaseListService>, IPurchaseListClient, ISetClient<SetPurchaseListRequest>, IClient, ITransient, IPrivateDependency
    {
        /// <summary>
        /// 采购清单访问客户端类构造函数
        /// </summary>
        /// <param name="provider"></param>
        public PurchaseListClient(IServiceProvider provider) : base(provider, "wh")
        {
        }

        /// <summary>
        /// 获取采购清单分页列表
        /// </summary>
        /// <param name="request"></param>
        /// <param name="cancellationToken"></param>
        /// <returns>返回 RenneVik.IPagedList<RenneVik.Warehouse.Response.PurchaseListItemResponse>。</returns>
        [DisplayName("获取采购清单分页列表")]
        public virtual Task<IPagedList<PurchaseListItemResponse>> PageAsync(PagePurchaseListRequest request, CancellationToken cancellationToken = default)
        {
            // The lambdas cannot convert to PagePurchaseListRequest, so this call binds to the
            // inherited delegate-taking GetAsync and not back to this method. The HTTP reply is
            // read as the Response<...> wrapper around the paged list, while the service lambda
            // returns the list itself. Both lambdas forward the same cancellation token.
            return GetAsync(
                _ => _.PageAsync(request, cancellationToken),
                _ => SendAsAsync<Response<IPagedList<PurchaseListItemResponse>>>(HttpMethod.Post, "purchaseList/page", null, null, request, null, null, "application/json", null, cancellationToken)
            );
        }

        /// <summary>
        /// 获取采购清单列表
        /// </summary>
        /// <param name="request"></param>
        /// <param name="cancellationToken"></param>
        /// <returns>返回 System.Collections.Generic.IEnumerable<RenneVik.Warehouse.Response.PurchaseListItemResponse>。</returns>
        [DisplayName("获取采购清单列表")]
        public virtual Task<IEnumerable<PurchaseListItemResponse>> GetListAsync(ListPurchaseListRequest request, CancellationToken cancellationToken = default)
        {
            // This has the same shape as PageAsync but targets "purchaseList/list". It is still a
            // POST even though it only reads, and the request sits in the fifth argument of
            // SendAsAsync.
            return GetAsync(
                _ => _.GetListAsync(request, cancellationToken),
                _ => SendAsAsync<Response<IEnumerable<PurchaseListItemResponse>>>(HttpMethod.Post, "purchaseList/list", null, null, request, null, null, "application/json", null, cancellationToken)
            );
        }


        /// <summary>
        /// 获取单条采购清单对象实例
        /// </summary>
        /// <param name="request"></param>
        /// <param name="cancellationToken"></param>
        /// <returns>返回 RenneVik.Warehouse.Response.PurchaseListResponse。</returns>
        [DisplayName("获取单条采购清单对象实例")]
        public virtual Task<PurchaseListResponse> GetAsync(KeyPurchaseListRequest request, CancellationToken cancellationToken = default)
        {
            // Unlike the page and list calls, the key request goes in the fourth argument of
            // SendAsAsync with HttpMethod.Get, and the fifth is left null. DeleteAsync places its
            // key request in the same slot.
            return GetAsync(
                _ => _.GetAsync(request, cancellationToken),
                _ => SendAsAsync<Response<PurchaseListResponse>>(HttpMethod.Get, "purchaseList/get", null, request, null, null, null, "application/json", null, cancellationToken)
            );
        }

        /// <summary>
        /// 设置采购清单
        /// </summary>
        /// <param name="request"></param>
        /// <param name="cancellationToken"></param>
        /// <returns>返回 System.Boolean。</returns>
        [DisplayName("设置采购清单")]
        public virtual Task<bool> SetAsync(SetPurchaseListRequest request, CancellationToken cancellationToken = default)
        {
            // Set offers three routes: the local service, a CAP event on
            // "RenneVik.Warehouse.PurchaseList:Set", and an HTTP POST. The event name is the
            // contract with the subscriber and must stay unchanged.
            return SetAsync(
                _ => _.SetAsync(request, cancellationToken),
                publisher => publisher.PublishAsync("RenneVik.Warehouse.PurchaseList:Set", request, null, cancellationToken),
                _ => SendAsAsync<RenneVik.Response.Response>(HttpMethod.Post, "purchaseList/set", null, null, request, null, null, "application/json", null, cancellationToken)
            );
        }

        /// <summary>
        /// 同步采购清单
        /// </summary>
        /// <param name="request"></param>
        /// <param name="cancellationToken"></param>
        /// <returns>返回 System.Boolean。</returns>
        public virtual Task<bool> SyncAsync(SyncRequest<SetPurchaseListRequest> request, CancellationToken cancellationToken = default)
        {
            // Only two lambdas are passed, so sync has no HTTP route. The wrapped SyncRequest is
            // published under its own ":Sync" event, separate from ":Set". This is the one public
            // method without a DisplayName attribute.
            return SetAsync(
                _ => _.SyncAsync(request, cancellationToken),
                publisher => publisher.PublishAsync("RenneVik.Warehouse.PurchaseList:Sync", request, null, cancellationToken)
            );
        }

        /// <summary>
        /// 删除采购清单
        /// </summary>
        /// <param name="request"></param>
        /// <param name="cancellationToken"></param>
        /// <returns>返回 System.Boolean。</returns>
        [DisplayName("删除采购清单")]
        public virtual Task<bool> DeleteAsync(KeyPurchaseListRequest request, CancellationToken cancellationToken = default)
        {
            // Delete mirrors SetAsync but uses a ":Delete" event and an HTTP DELETE, with the key
            // in the fourth argument as in GetAsync. The reply type is spelled
            // RenneVik.Response.Response because inside RenneVik.Warehouse the bare name Response
            // resolves to the RenneVik.Warehouse.Response namespace.
            return SetAsync(
                _ => _.DeleteAsync(request, cancellationToken),
                publisher => publisher.PublishAsync("RenneVik.Warehouse.PurchaseList:Delete", request, null, cancellationToken),
                _ => SendAsAsync<RenneVik.Response.Response>(HttpMethod.Delete, "purchaseList/delete", null, request, null, null, null, "application/json", null, cancellationToken)
            );
        }
    }
}
