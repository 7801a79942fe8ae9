/*
 * Serves the process-detail records of apply lists through the inherited GetAsync and SetAsync of
 * BaseClient, built with the service provider and "wh". Each member passes delegates capturing one
 * request and one cancellation token. One delegate calls the matching IApplyListProcessService
 * method, writes add one that publishes to a RenneVik.Warehouse.ApplyListProcess topic, and all
 * members except SyncAsync add one that sends an HTTP request to an applyListProcess route. Reads
 * type the HTTP reply as Response<T> and return T; writes type it as RenneVik.Response.Response
 * and return bool.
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
    /// 申领记录流程明细访问客户端类
    /// </summary>
    [Description("申领记录流程明细访问客户端类")]
    [DisplayName("申领记录流程明细访问客户端类")]
    public class ApplyListProcessClient : BaseClient<IApplyListProcessService>, IApplyListProcessClient
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="provider"></param>
        public ApplyListProcessClient(IServiceProvider provider) : base(provider, "wh")
        {

        }

        /// <summary>
        /// 获取申领记录流程明细分页列表
        /// </summary>
        /// <param name="request"></param>
        /// <param name="cancellationToken"></param>
        /// <returns></returns>
        [DisplayName("获取申领记录流程明细分页列表")]
        public virtual Task<IPagedList<ApplyListProcessItemResponse>> PageAsync(PageApplyListProcessRequest request, CancellationToken cancellationToken = default)
        {
            // The paging filter goes as the POST body to applyListProcess/page. The reply is typed
            // Response<IPagedList<ApplyListProcessItemResponse>> while the caller receives the
            // IPagedList, so both types must change together.
            return GetAsync((service) => service.PageAsync(request, cancellationToken), (baseUri) => SendAsAsync<Response<IPagedList<ApplyListProcessItemResponse>>>(HttpMethod.Post, "applyListProcess/page", body: request, cancellationToken: cancellationToken));
        }

        /// <summary>
        /// 获取申领记录流程明细列表
        /// </summary>
        /// <param name="request"></param>
        /// <param name="cancellationToken"></param>
        /// <returns></returns>
        [DisplayName("获取申领记录流程明细列表")]
        public virtual Task<IEnumerable<ApplyListProcessItemResponse>> GetListAsync(ListApplyListProcessRequest request, CancellationToken cancellationToken = default)
        {
            // This works the same way as PageAsync but posts to applyListProcess/list and is typed
            // IEnumerable, so it returns the matching items without page data.
            return GetAsync((service) => service.GetListAsync(request, cancellationToken), (baseUri) => SendAsAsync<Response<IEnumerable<ApplyListProcessItemResponse>>>(HttpMethod.Post, "applyListProcess/list", body: request, cancellationToken: cancellationToken));
        }

        /// <summary>
        /// 获取单条申领记录流程明细对象实例
        /// </summary>
        /// <param name="request"></param>
        /// <param name="cancellationToken"></param>
        /// <returns></returns>
        [DisplayName("获取单条申领记录流程明细对象实例")]
        public virtual Task<ApplyListProcessResponse> GetAsync(KeyApplyListProcessRequest request, CancellationToken cancellationToken = default)
        {
            // This is the one read sent with HTTP GET, so KeyApplyListProcessRequest goes in
            // query: rather than in a body.
            return GetAsync((service) => service.GetAsync(request, cancellationToken), (baseUri) => SendAsAsync<Response<ApplyListProcessResponse>>(HttpMethod.Get, "applyListProcess/get", query: request, cancellationToken: cancellationToken));
        }

        /// <summary>
        /// 设置申领记录流程明细
        /// </summary>
        /// <param name="request"></param>
        /// <param name="cancellationToken"></param>
        /// <returns></returns>
        [DisplayName("设置申领记录流程明细")]
        public virtual Task<bool> SetAsync(SetApplyListProcessRequest request, CancellationToken cancellationToken = default)
        {
            // Set publishes to RenneVik.Warehouse.ApplyListProcess:Set besides the local or HTTP
            // call; subscribers match that exact topic string.
            return SetAsync((service) => service.SetAsync(request, cancellationToken), (publisher) => publisher.PublishAsync("RenneVik.Warehouse.ApplyListProcess:Set", request, cancellationToken: cancellationToken), (baseUri) => SendAsAsync<RenneVik.Response.Response>(HttpMethod.Post, "applyListProcess/set", body: request, cancellationToken: cancellationToken));
        }

        /// <summary>
        /// 同步添加或更新申领记录流程明细信息
        /// </summary>
        /// <param name="request"></param>
        /// <param name="cancellationToken"></param>
        /// <returns></returns>
        public virtual Task<bool> SyncAsync(SyncRequest<SetApplyListProcessRequest> request, CancellationToken cancellationToken = default)
        {
            // Sync gives no HTTP delegate, so there is no applyListProcess route for it. It
            // publishes the SyncRequest wrapper, not the inner SetApplyListProcessRequest, under
            // the :Sync topic.
            return SetAsync((service) => service.SyncAsync(request, cancellationToken), (publisher) => publisher.PublishAsync("RenneVik.Warehouse.ApplyListProcess:Sync", request, cancellationToken: cancellationToken));
        }

        /// <summary>
        /// 删除申领记录流程明细
        /// </summary>
        /// <param name="request"></param>
        /// <param name="cancellationToken"></param>
        /// <returns></returns>
        [DisplayName("删除申领记录流程明细")]
        public virtual Task<bool> DeleteAsync(KeyApplyListProcessRequest request, CancellationToken cancellationToken = default)
        {
            // Delete uses HTTP DELETE with the key request in query:, matching GetAsync. It
            // publishes under :Delete, a topic distinct from :Set and :Sync, so each must be
            // subscribed separately.
            return SetAsync((service) => service.DeleteAsync(request, cancellationToken), (publisher) => publisher.PublishAsync("RenneVik.Warehouse.ApplyListProcess:Delete", request, cancellationToken: cancellationToken), (baseUri) => SendAsAsync<RenneVik.Response.Response>(HttpMethod.Delete, "applyListProcess/delete", query: request, cancellationToken: cancellationToken));
        }
    }
}
