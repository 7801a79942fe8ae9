/*
 * Wraps access to purchase order auditor records in a transient client derived from
 * BaseClient<IPurchaseOrderAuditorService>, constructed with the service provider and "wh". Read
 * methods give the inherited GetAsync a direct service call and an HTTP call to a
 * "purchaseOrderAuditor/..." route. Write methods give the inherited SetAsync a service call, a
 * CAP publish and usually an HTTP call. Which route actually runs is left to the base class. No
 * state is kept here beyond what the base holds, so every call is independent.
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
    /// 采购订单审核人员访问客户端类
    /// </summary>
	[Description("采购订单审核人员访问客户端类")]
	[DisplayName("采购订单审核人员访问客户端类")]
    public class PurchaseOrderAuditorClient : BaseClient<IPurchaseOrderAuditorService>, IPurchaseOrderAuditorClient, ISetClient<SetPurchaseOrderAuditorRequest>, IClient, ITransient, IPrivateDependency
    {
        /// <summary>
        /// 采购订单审核人员访问客户端类构造函数
        /// </summary>
        /// <param name="provider"></param>
        public PurchaseOrderAuditorClient(IServiceProvider provider) : base(provider, "wh")
        {
        }

        /// <summary>
        /// 获取采购订单审核人员分页列表
        /// </summary>
        /// <param name="request"></param>
        /// <param name="cancellationToken"></param>
        /// <returns>返回 RenneVik.IPagedList<RenneVik.Warehouse.Response.PurchaseOrderAuditorItemResponse>。</returns>
        [DisplayName("获取采购订单审核人员分页列表")]
        public virtual Task<IPagedList<PurchaseOrderAuditorItemResponse>> PageAsync(PagePurchaseOrderAuditorRequest request, CancellationToken cancellationToken = default)
        {
            // Paging is sent as a POST with the request in the fifth argument of SendAsAsync. The
            // result is deserialized as Response<IPagedList<PurchaseOrderAuditorItemResponse>>,
            // whereas the direct service lambda yields the paged list without that wrapper.
            return GetAsync(
                _ => _.PageAsync(request, cancellationToken),
                _ => SendAsAsync<Response<IPagedList<PurchaseOrderAuditorItemResponse>>>(HttpMethod.Post, "purchaseOrderAuditor/page", null, null, request, null, null, "application/json", null, cancellationToken)
            );
        }

        /// <summary>
        /// 获取采购订单审核人员列表
        /// </summary>
        /// <param name="request"></param>
        /// <param name="cancellationToken"></param>
        /// <returns>返回 System.Collections.Generic.IEnumerable<RenneVik.Warehouse.Response.PurchaseOrderAuditorItemResponse>。</returns>
        [DisplayName("获取采购订单审核人员列表")]
        public virtual Task<IEnumerable<PurchaseOrderAuditorItemResponse>> GetListAsync(ListPurchaseOrderAuditorRequest request, CancellationToken cancellationToken = default)
        {
            // This mirrors PageAsync against "purchaseOrderAuditor/list" and returns a plain
            // enumerable instead of a paged list. Both the service and HTTP lambdas receive the
            // caller's cancellation token.
            return GetAsync(
                _ => _.GetListAsync(request, cancellationToken),
                _ => SendAsAsync<Response<IEnumerable<PurchaseOrderAuditorItemResponse>>>(HttpMethod.Post, "purchaseOrderAuditor/list", null, null, request, null, null, "application/json", null, cancellationToken)
            );
        }


        /// <summary>
        /// 获取单条采购订单审核人员对象实例
        /// </summary>
        /// <param name="request"></param>
        /// <param name="cancellationToken"></param>
        /// <returns>返回 RenneVik.Warehouse.Response.PurchaseOrderAuditorResponse。</returns>
        [DisplayName("获取单条采购订单审核人员对象实例")]
        public virtual Task<PurchaseOrderAuditorResponse> GetAsync(KeyPurchaseOrderAuditorRequest request, CancellationToken cancellationToken = default)
        {
            // The lambda arguments rule out this method's own KeyPurchaseOrderAuditorRequest
            // overload, so the call resolves to the base GetAsync. For the GET route the key is
            // passed in the fourth argument, not the fifth used by the POST reads.
            return GetAsync(
                _ => _.GetAsync(request, cancellationToken),
                _ => SendAsAsync<Response<PurchaseOrderAuditorResponse>>(HttpMethod.Get, "purchaseOrderAuditor/get", null, request, null, null, null, "application/json", null, cancellationToken)
            );
        }

        /// <summary>
        /// 设置采购订单审核人员
        /// </summary>
        /// <param name="request"></param>
        /// <param name="cancellationToken"></param>
        /// <returns>返回 System.Boolean。</returns>
        [DisplayName("设置采购订单审核人员")]
        public virtual Task<bool> SetAsync(SetPurchaseOrderAuditorRequest request, CancellationToken cancellationToken = default)
        {
            // The event name "RenneVik.Warehouse.PurchaseOrderAuditor:Set" has to match the CAP
            // subscriber exactly, and a rename breaks delivery without any error. The HTTP reply
            // is the untyped Response, so only success is reported back as a bool.
            return SetAsync(
                _ => _.SetAsync(request, cancellationToken),
                publisher => publisher.PublishAsync("RenneVik.Warehouse.PurchaseOrderAuditor:Set", request, null, cancellationToken),
                _ => SendAsAsync<RenneVik.Response.Response>(HttpMethod.Post, "purchaseOrderAuditor/set", null, null, request, null, null, "application/json", null, cancellationToken)
            );
        }

        /// <summary>
        /// 同步采购订单审核人员
        /// </summary>
        /// <param name="request"></param>
        /// <param name="cancellationToken"></param>
        /// <returns>返回 System.Boolean。</returns>
        public virtual Task<bool> SyncAsync(SyncRequest<SetPurchaseOrderAuditorRequest> request, CancellationToken cancellationToken = default)
        {
            // No HTTP lambda is supplied, so synchronisation can only go through the service or
            // the ":Sync" CAP event. The payload is the SyncRequest wrapper around
            // SetPurchaseOrderAuditorRequest, not a bare set request.
            return SetAsync(
                _ => _.SyncAsync(request, cancellationToken),
                publisher => publisher.PublishAsync("RenneVik.Warehouse.PurchaseOrderAuditor:Sync", request, null, cancellationToken)
            );
        }

        /// <summary>
        /// 删除采购订单审核人员
        /// </summary>
        /// <param name="request"></param>
        /// <param name="cancellationToken"></param>
        /// <returns>返回 System.Boolean。</returns>
        [DisplayName("删除采购订单审核人员")]
        public virtual Task<bool> DeleteAsync(KeyPurchaseOrderAuditorRequest request, CancellationToken cancellationToken = default)
        {
            // Deletion uses HTTP DELETE with the key in the fourth argument, matching GetAsync,
            // and publishes ":Delete" on the CAP route. RenneVik.Response.Response is fully
            // qualified because the unqualified Response would bind to the
            // RenneVik.Warehouse.Response namespace here.
            return SetAsync(
                _ => _.DeleteAsync(request, cancellationToken),
                publisher => publisher.PublishAsync("RenneVik.Warehouse.PurchaseOrderAuditor:Delete", request, null, cancellationToken),
                _ => SendAsAsync<RenneVik.Response.Response>(HttpMethod.Delete, "purchaseOrderAuditor/delete", null, request, null, null, null, "application/json", null, cancellationToken)
            );
        }
    }
}
