/*
 * Routes apply-record operations through the inherited GetAsync and SetAsync of BaseClient, which
 * is built with the service provider and "wh". Besides the page, list, get, set, sync and delete
 * members, it adds withdrawal and batch creation. Every member hands over delegates instead of
 * acting directly, and each delegate captures one request and one cancellation token. One delegate
 * calls IApplyListService, most write members add one that publishes to a
 * RenneVik.Warehouse.ApplyList topic, and most members add one that sends an HTTP request to an
 * applyList route. Which delegates a member supplies differs: SyncAsync has no HTTP one and
 * BatchAddAsync has no publish one.
 */
using RenneVik.Client;
using RenneVik.Request;
using RenneVik.Warehouse.Request;
using RenneVik.Warehouse.Response;
using RenneVik.Response;
using System.Net.Http;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Threading;
using System.ComponentModel;
using DotNetCore.CAP;
using RenneVik.Warehouse.Service;
using RenneVik.CAP;

namespace RenneVik.Warehouse.Client
{
    /// <summary>
    /// 申领记录访问客户端类
    /// </summary>
    [Description("申领记录访问客户端类")]
    [DisplayName("申领记录访问客户端类")]
    public class ApplyListClient : BaseClient<IApplyListService>, IApplyListClient
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="provider"></param>
        public ApplyListClient(IServiceProvider provider) : base(provider, "wh")
        {

        }

        /// <summary>
        /// 获取申领记录分页列表
        /// </summary>
        /// <param name="request"></param>
        /// <param name="cancellationToken"></param>
        /// <returns></returns>
        [DisplayName("获取申领记录分页列表")]
        public virtual Task<IPagedList<ApplyListItemResponse>> PageAsync(PageApplyListRequest request, CancellationToken cancellationToken = default)
        {
            // The paging filter is posted as the body to applyList/page. The HTTP result is typed
            // Response<IPagedList<ApplyListItemResponse>> while the method returns the inner
            // IPagedList, so the two types change together.
            return GetAsync((service) => service.PageAsync(request, cancellationToken), (baseUri) => SendAsAsync<Response<IPagedList<ApplyListItemResponse>>>(HttpMethod.Post, "applyList/page", body: request, cancellationToken: cancellationToken));
        }

        /// <summary>
        /// 获取申领记录列表
        /// </summary>
        /// <param name="request"></param>
        /// <param name="cancellationToken"></param>
        /// <returns></returns>
        [DisplayName("获取申领记录列表")]
        public virtual Task<IEnumerable<ApplyListItemResponse>> GetListAsync(ListApplyListRequest request, CancellationToken cancellationToken = default)
        {
            // This is the unpaged counterpart of PageAsync. It is posted to applyList/list and
            // typed IEnumerable, so callers get the matching items with no page metadata.
            return GetAsync((service) => service.GetListAsync(request, cancellationToken), (baseUri) => SendAsAsync<Response<IEnumerable<ApplyListItemResponse>>>(HttpMethod.Post, "applyList/list", body: request, cancellationToken: cancellationToken));
        }

        /// <summary>
        /// 获取单条申领记录对象实例
        /// </summary>
        /// <param name="request"></param>
        /// <param name="cancellationToken"></param>
        /// <returns></returns>
        [DisplayName("获取单条申领记录对象实例")]
        public virtual Task<ApplyListResponse> GetAsync(KeyApplyListRequest request, CancellationToken cancellationToken = default)
        {
            // Only this read uses HTTP GET, sending KeyApplyListRequest as query: values rather
            // than as a body.
            return GetAsync((service) => service.GetAsync(request, cancellationToken), (baseUri) => SendAsAsync<Response<ApplyListResponse>>(HttpMethod.Get, "applyList/get", query: request, cancellationToken: cancellationToken));
        }

        /// <summary>
        /// 设置申领记录
        /// </summary>
        /// <param name="request"></param>
        /// <param name="cancellationToken"></param>
        /// <returns></returns>
        [DisplayName("设置申领记录")]
        public virtual Task<bool> SetAsync(SetApplyListRequest request, CancellationToken cancellationToken = default)
        {
            // Set publishes to RenneVik.Warehouse.ApplyList:Set besides the local or HTTP call;
            // subscribers depend on this exact topic name.
            return SetAsync((service) => service.SetAsync(request, cancellationToken), (publisher) => publisher.PublishAsync("RenneVik.Warehouse.ApplyList:Set", request, cancellationToken: cancellationToken), (baseUri) => SendAsAsync<RenneVik.Response.Response>(HttpMethod.Post, "applyList/set", body: request, cancellationToken: cancellationToken));
        }

        /// <summary>
        /// 同步添加或更新申领记录信息
        /// </summary>
        /// <param name="request"></param>
        /// <param name="cancellationToken"></param>
        /// <returns></returns>
        public virtual Task<bool> SyncAsync(SyncRequest<SetApplyListRequest> request, CancellationToken cancellationToken = default)
        {
            // Sync supplies the service and publish delegates but no HTTP delegate, so there is no
            // applyList route for it. The published payload is the SyncRequest wrapper itself,
            // under the :Sync topic, which is separate from :Set.
            return SetAsync((service) => service.SyncAsync(request, cancellationToken), (publisher) => publisher.PublishAsync("RenneVik.Warehouse.ApplyList:Sync", request, cancellationToken: cancellationToken));
        }

        /// <summary>
        /// 删除申领记录
        /// </summary>
        /// <param name="request"></param>
        /// <param name="cancellationToken"></param>
        /// <returns></returns>
        [DisplayName("删除申领记录")]
        public virtual Task<bool> DeleteAsync(KeyApplyListRequest request, CancellationToken cancellationToken = default)
        {
            // Delete mirrors GetAsync's transport: HTTP DELETE with the key request in query:.
            // Removals are published under :Delete, so listeners for :Set or :Sync do not receive
            // them.
            return SetAsync((service) => service.DeleteAsync(request, cancellationToken), (publisher) => publisher.PublishAsync("RenneVik.Warehouse.ApplyList:Delete", request, cancellationToken: cancellationToken), (baseUri) => SendAsAsync<RenneVik.Response.Response>(HttpMethod.Delete, "applyList/delete", query: request, cancellationToken: cancellationToken));
        }

        /// <summary>
        /// 撤销申领
        /// </summary>
        /// <param name="request"></param>
        /// <param name="cancellationToken"></param>
        /// <returns></returns>
        [DisplayName("撤销申领")]
        public Task<bool> WithdrawAsync(WithdrawApplyListRequest request, CancellationToken cancellationToken = default)
        {
            // Withdrawal is posted as a body to applyList/withdraw and announced under its own
            // :Withdraw topic. Unlike the members above it is not virtual, so a subclass cannot
            // override it.
            return SetAsync((service) => service.WithdrawAsync(request, cancellationToken), (publisher) => publisher.PublishAsync("RenneVik.Warehouse.ApplyList:Withdraw", request, cancellationToken: cancellationToken), (baseUri) => SendAsAsync<RenneVik.Response.Response>(HttpMethod.Post, "applyList/withdraw", body: request, cancellationToken: cancellationToken));
        }

        /// <summary>
        /// 批量发起申领
        /// </summary>
        /// <param name="request"></param>
        /// <param name="cancellationToken"></param>
        /// <returns></returns>
        [DisplayName("批量发起申领")]
        public Task<bool> BatchAddAsync(IEnumerable<AddApplyRequest> request, CancellationToken cancellationToken = default)
        {
            // Batch creation passes the service and HTTP delegates but no publish delegate, unlike
            // WithdrawAsync. The service method is BatchAddApplyAsync and the route is
            // applyList/batchAddApply, which differ from this member's name. The whole collection
            // is posted as one body and is not checked here for null or emptiness. This member is
            // also not virtual.
            return SetAsync((service) => service.BatchAddApplyAsync(request, cancellationToken), (baseUri) => SendAsAsync<RenneVik.Response.Response>(HttpMethod.Post, "applyList/batchAddApply", body: request, cancellationToken: cancellationToken));
        }
    }
}
