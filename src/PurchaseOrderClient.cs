/*
 * Provides purchase order reads and writes through a transient client derived from
 * BaseClient<IPurchaseOrderService>. The "wh" argument and the provider go straight to the base
 * constructor. Each method supplies lambdas for its routes: a direct IPurchaseOrderService call,
 * an HTTP call to "purchaseOrder/...", and for writes a CAP event named
 * "RenneVik.Warehouse.PurchaseOrder:<action>". The inherited GetAsync and SetAsync pick among
 * them. Unlike the list and auditor clients, this one also exposes a status setter with its own
 * event and route.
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
    /// 采购订单访问客户端类
    /// </summary>
	[Description("采购订单访问客户端类")]
	[DisplayName("采购订单访问客户端类")]
    public class PurchaseOrderClient : BaseClient<IPurchaseOrderService>, IPurchaseOrderClient, ISetClient<SetPurchaseOrderRequest>, IClient, ITransient, IPrivateDependency
    {
        /// <summary>
        /// 采购订单访问客户端类构造函数
        /// </summary>
        /// <param name="provider"></param>
        public PurchaseOrderClient(IServiceProvider provider) : base(provider, "wh")
        {
        }

        /// <summary>
        /// 获取采购订单分页列表
        /// </summary>
        /// <param name="request"></param>
        /// <param name="cancellationToken"></param>
        /// <returns>返回 RenneVik.IPagedList<RenneVik.Warehouse.Response.PurchaseOrderItemResponse>。</returns>
        [DisplayName("获取采购订单分页列表")]
        public virtual Task<IPagedList<PurchaseOrderItemResponse>> PageAsync(PagePurchaseOrderRequest request, CancellationToken cancellationToken = default)
        {
            // The lambdas force binding to the inherited GetAsync. The HTTP route is a POST with
            // the request in the fifth argument, and its reply is read as
            // Response<IPagedList<PurchaseOrderItemResponse>>, a wrapper the service lambda does
            // not use.
            return GetAsync(
                _ => _.PageAsync(request, cancellationToken),
                _ => SendAsAsync<Response<IPagedList<PurchaseOrderItemResponse>>>(HttpMethod.Post, "purchaseOrder/page", null, null, request, null, null, "application/json", null, cancellationToken)
            );
        }

        /// <summary>
        /// 获取采购订单列表
        /// </summary>
        /// <param name="request"></param>
        /// <param name="cancellationToken"></param>
        /// <returns>返回 System.Collections.Generic.IEnumerable<RenneVik.Warehouse.Response.PurchaseOrderItemResponse>。</returns>
        [DisplayName("获取采购订单列表")]
        public virtual Task<IEnumerable<PurchaseOrderItemResponse>> GetListAsync(ListPurchaseOrderRequest request, CancellationToken cancellationToken = default)
        {
            // This is the same pattern as PageAsync for "purchaseOrder/list", returning an
            // IEnumerable instead of a paged list, and it is still sent as a POST.
            return GetAsync(
                _ => _.GetListAsync(request, cancellationToken),
                _ => SendAsAsync<Response<IEnumerable<PurchaseOrderItemResponse>>>(HttpMethod.Post, "purchaseOrder/list", null, null, request, null, null, "application/json", null, cancellationToken)
            );
        }


        /// <summary>
        /// 获取单条采购订单对象实例
        /// </summary>
        /// <param name="request"></param>
        /// <param name="cancellationToken"></param>
        /// <returns>返回 RenneVik.Warehouse.Response.PurchaseOrderResponse。</returns>
        [DisplayName("获取单条采购订单对象实例")]
        public virtual Task<PurchaseOrderResponse> GetAsync(KeyPurchaseOrderRequest request, CancellationToken cancellationToken = default)
        {
            // For the GET the key request is passed in the fourth argument of SendAsAsync, with
            // the fifth null, which is the opposite of the POST reads above. DeleteAsync follows
            // the same placement.
            return GetAsync(
                _ => _.GetAsync(request, cancellationToken),
                _ => SendAsAsync<Response<PurchaseOrderResponse>>(HttpMethod.Get, "purchaseOrder/get", null, request, null, null, null, "application/json", null, cancellationToken)
            );
        }

        /// <summary>
        /// 设置采购订单
        /// </summary>
        /// <param name="request"></param>
        /// <param name="cancellationToken"></param>
        /// <returns>返回 System.Boolean。</returns>
        [DisplayName("设置采购订单")]
        public virtual Task<bool> SetAsync(SetPurchaseOrderRequest request, CancellationToken cancellationToken = default)
        {
            // The three routes are the local service, the CAP event
            // "RenneVik.Warehouse.PurchaseOrder:Set" and a POST to "purchaseOrder/set"; the event
            // name is the contract with the subscriber.
            return SetAsync(
                _ => _.SetAsync(request, cancellationToken),
                publisher => publisher.PublishAsync("RenneVik.Warehouse.PurchaseOrder:Set", request, null, cancellationToken),
                _ => SendAsAsync<RenneVik.Response.Response>(HttpMethod.Post, "purchaseOrder/set", null, null, request, null, null, "application/json", null, cancellationToken)
            );
        }

        /// <summary>
        /// 设置采购订单启/禁用状态
        /// </summary>
        /// <param name="request"></param>
        /// <param name="cancellationToken"></param>
        /// <returns>返回 System.Boolean。</returns>
        [DisplayName("设置采购订单启/禁用状态")]
        public virtual Task<bool> SetStatusAsync(SetPurchaseOrderStatusRequest request, CancellationToken cancellationToken = default)
        {
            // The status change is a separate write with its own ":SetStatus" event and
            // "purchaseOrder/setStatus" POST, so a subscriber to ":Set" does not receive it. Its
            // HTTP reply is the untyped Response, like SetAsync.
            return SetAsync(
                _ => _.SetStatusAsync(request, cancellationToken),
                publisher => publisher.PublishAsync("RenneVik.Warehouse.PurchaseOrder:SetStatus", request, null, cancellationToken),
                _ => SendAsAsync<RenneVik.Response.Response>(HttpMethod.Post, "purchaseOrder/setStatus", null, null, request, null, null, "application/json", null, cancellationToken)
            );
        }

        /// <summary>
        /// 同步采购订单
        /// </summary>
        /// <param name="request"></param>
        /// <param name="cancellationToken"></param>
        /// <returns>返回 System.Boolean。</returns>
        public virtual Task<bool> SyncAsync(SyncRequest<SetPurchaseOrderRequest> request, CancellationToken cancellationToken = default)
        {
            // Only the service and the ":Sync" publish lambdas are given, so no HTTP route exists
            // for sync. The request is a SyncRequest wrapping SetPurchaseOrderRequest.
            return SetAsync(
                _ => _.SyncAsync(request, cancellationToken),
                publisher => publisher.PublishAsync("RenneVik.Warehouse.PurchaseOrder:Sync", request, null, cancellationToken)
            );
        }

        /// <summary>
        /// 删除采购订单
        /// </summary>
        /// <param name="request"></param>
        /// <param name="cancellationToken"></param>
        /// <returns>返回 System.Boolean。</returns>
        [DisplayName("删除采购订单")]
        public virtual Task<bool> DeleteAsync(KeyPurchaseOrderRequest request, CancellationToken cancellationToken = default)
        {
            // Delete sends an HTTP DELETE with the key in the fourth argument and publishes
            // ":Delete". The fully qualified RenneVik.Response.Response avoids the bare name
            // resolving to the RenneVik.Warehouse.Response namespace from inside
            // RenneVik.Warehouse.
            return SetAsync(
                _ => _.DeleteAsync(request, cancellationToken),
                publisher => publisher.PublishAsync("RenneVik.Warehouse.PurchaseOrder:Delete", request, null, cancellationToken),
                _ => SendAsAsync<RenneVik.Response.Response>(HttpMethod.Delete, "purchaseOrder/delete", null, request, null, null, null, "application/json", null, cancellationToken)
            );
        }
    }
}
