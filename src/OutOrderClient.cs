/*
 * Gives callers one typed object for reading and changing out-orders. Each method wraps the same
 * operation in several forms and hands them to the inherited GetAsync or SetAsync: a call on
 * IOutOrderService, an HTTP request to an "outOrder/..." route, and, for writes, a message
 * published under a "RenneVik.Warehouse.OutOrder:<action>" topic. Sync supplies only the service
 * call and the publish, with no HTTP form. Every lambda captures the same request and cancellation
 * token, so all forms act on identical input. Which form runs is decided by the base class, which
 * is built from the provider and "wh".
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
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
    /// 出库单访问客户端类
    /// </summary>
    [Description("出库单访问客户端类")]
    [DisplayName("出库单访问客户端类")]
    public class OutOrderClient : BaseClient<IOutOrderService>, IOutOrderClient
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="provider">服务提供器</param>
        public OutOrderClient(IServiceProvider provider) : base(provider, "wh")
        {
        }
        /// <summary>
        /// 获取出库单分页列表
        /// </summary>
        /// <param name="request">分页请求类</param>
        /// <param name="cancellationToken">取消令牌</param>
        /// <returns>出库单分页列表视图</returns>
        [DisplayName("获取出库单分页列表")]
        public virtual Task<IPagedList<OutOrderItemResponse>> PageAsync(PageOutOrderRequest request, CancellationToken cancellationToken = default)
        {
            // The explicit type argument binds this to the base class's generic GetAsync rather
            // than to the GetAsync(KeyOutOrderRequest) overload below. The first lambda is the
            // service form and the second is the HTTP form.
            return GetAsync<IPagedList<OutOrderItemResponse>>(service =>
            {
                return service.PageAsync(request, cancellationToken);
            }, baseUri =>
            {
                // Paging travels as a POST with the request serialized as the body. The reply is
                // read as a Response<IPagedList<...>> envelope, while the service form returns the
                // paged list directly.
                return SendAsAsync<Response<IPagedList<OutOrderItemResponse>>>(HttpMethod.Post, "outOrder/page", cancellationToken: cancellationToken, body: request);
            });
        }
        /// <summary>
        /// 获取出库单列表
        /// </summary>
        /// <param name="request">列表请求类</param>
        /// <param name="cancellationToken">取消令牌</param>
        /// <returns>出库单列表视图</returns>
        [DisplayName("获取出库单列表")]
        public virtual Task<IEnumerable<OutOrderItemResponse>> GetListAsync(ListOutOrderRequest request, CancellationToken cancellationToken = default)
        {
            return GetAsync<IEnumerable<OutOrderItemResponse>>(service =>
            {
                return service.GetListAsync(request, cancellationToken);
            }, baseUri =>
            {
                // This has the same shape as paging, but the list route yields an IEnumerable
                // instead of an IPagedList.
                return SendAsAsync<Response<IEnumerable<OutOrderItemResponse>>>(HttpMethod.Post, "outOrder/list", cancellationToken: cancellationToken, body: request);
            });
        }
        /// <summary>
        /// 获取单条出库单对象实例
        /// </summary>
        /// <param name="request">单一键请求类</param>
        /// <param name="cancellationToken">取消令牌</param>
        /// <returns>单条出库单对象实例</returns>
        [DisplayName("获取单条出库单对象实例")]
        public virtual Task<OutOrderResponse> GetAsync(KeyOutOrderRequest request, CancellationToken cancellationToken = default)
        {
            return GetAsync<OutOrderResponse>(service =>
            {
                return service.GetAsync(request, cancellationToken);
            }, baseUri =>
            {
                // A GET has no body here, so the key request is sent as query-string values.
                return SendAsAsync<Response<OutOrderResponse>>(HttpMethod.Get, "outOrder/get", cancellationToken: cancellationToken, query: request);
            });
        }
        /// <summary>
        /// 设置出库单
        /// </summary>
        /// <param name="request">设置请求类</param>
        /// <param name="cancellationToken">取消令牌</param>
        /// <returns>设置是否成功</returns>
        [DisplayName("设置出库单")]
        public virtual Task<bool> SetAsync(SetOutOrderRequest request, CancellationToken cancellationToken = default)
        {
            // Overload resolution sends this to the base SetAsync that takes delegates, not back
            // into this method, because the first argument is a lambda rather than a
            // SetOutOrderRequest.
            return SetAsync(service =>
            {
                return service.SetAsync(request, cancellationToken);
            }, publisher =>
            {
                // The topic string is the contract with subscribers, so renaming it stops delivery
                // to existing handlers. It keeps the "RenneVik.Warehouse.OutOrder:" prefix
                // followed by the action name.
                return publisher.PublishAsync("RenneVik.Warehouse.OutOrder:Set", request, cancellationToken: cancellationToken);
            }, baseUri =>
            {
                // The full name is required because, inside RenneVik.Warehouse, a bare Response
                // would resolve to the RenneVik.Warehouse.Response namespace. The generic
                // Response<T> above is unaffected, since a name with type arguments is never
                // matched against a namespace.
                return SendAsAsync<RenneVik.Response.Response>(HttpMethod.Post, "outOrder/set", cancellationToken: cancellationToken, body: request);
            });
        }
        /// <summary>
        /// 同步出库单列表
        /// </summary>
        /// <param name="request">设置请求类</param>
        /// <param name="cancellationToken">取消令牌</param>
        /// <returns>同步是否成功</returns>
        public virtual Task<bool> SyncAsync(SyncRequest<SetOutOrderRequest> request, CancellationToken cancellationToken = default)
        {
            // Only the service and publisher forms are passed, so unlike Set and Delete there is
            // no HTTP route for sync. The whole SyncRequest wrapper is what gets published.
            return SetAsync(service =>
            {
                return service.SyncAsync(request, cancellationToken);
            }, publisher =>
            {
                return publisher.PublishAsync("RenneVik.Warehouse.OutOrder:Sync", request, cancellationToken: cancellationToken);
            });
        }
        /// <summary>
        /// 删除出库单
        /// </summary>
        /// <param name="request">单一键请求类</param>
        /// <param name="cancellationToken">取消令牌</param>
        /// <returns>删除是否成功</returns>
        [DisplayName("删除出库单")]
        public virtual Task<bool> DeleteAsync(KeyOutOrderRequest request, CancellationToken cancellationToken = default)
        {
            return SetAsync(service =>
            {
                return service.DeleteAsync(request, cancellationToken);
            }, publisher =>
            {
                return publisher.PublishAsync("RenneVik.Warehouse.OutOrder:Delete", request, cancellationToken: cancellationToken);
            }, baseUri =>
            {
                // Delete sends the key as query values, like Get, and reads the same non-generic
                // envelope as Set.
                return SendAsAsync<RenneVik.Response.Response>(HttpMethod.Delete, "outOrder/delete", cancellationToken: cancellationToken, query: request);
            });
        }
    }
}
