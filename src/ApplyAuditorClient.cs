/*
 * Wraps the apply-auditor operations (page, list, single get, set, sync, delete) around the
 * inherited GetAsync and SetAsync of BaseClient, which is constructed with the service provider
 * and the string "wh". No method does the work itself. Each one builds delegates that capture the
 * same request and cancellation token: one calls the same-named IApplyAuditorService method,
 * writes add one that publishes the request on a bus topic, and most add one that sends an HTTP
 * request to an applyAuditor route. Reads type the HTTP result as Response<T> and return Task<T>,
 * while writes type it as the non-generic RenneVik.Response.Response and return Task<bool>.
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
    /// 申领审核人员访问客户端类
    /// </summary>
    [Description("申领审核人员访问客户端类")]
    [DisplayName("申领审核人员访问客户端类")]
    public class ApplyAuditorClient : BaseClient<IApplyAuditorService>, IApplyAuditorClient
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="provider"></param>
        public ApplyAuditorClient(IServiceProvider provider) : base(provider, "wh")
        {

        }

        /// <summary>
        /// 获取申领审核人员分页列表
        /// </summary>
        /// <param name="request"></param>
        /// <param name="cancellationToken"></param>
        /// <returns></returns>
        [DisplayName("获取申领审核人员分页列表")]
        public virtual Task<IPagedList<ApplyAuditorItemResponse>> PageAsync(PageApplyAuditorRequest request, CancellationToken cancellationToken = default)
        {
            // The paging filter travels as the POST body to applyAuditor/page, not as a query
            // string. The HTTP result is typed Response<IPagedList<ApplyAuditorItemResponse>>
            // while the method returns the bare IPagedList, so the envelope type and the return
            // type have to be changed together.
            return GetAsync((service) => service.PageAsync(request, cancellationToken), (baseUri) => SendAsAsync<Response<IPagedList<ApplyAuditorItemResponse>>>(HttpMethod.Post, "applyAuditor/page", body: request, cancellationToken: cancellationToken));
        }

        /// <summary>
        /// 获取申领审核人员列表
        /// </summary>
        /// <param name="request"></param>
        /// <param name="cancellationToken"></param>
        /// <returns></returns>
        [DisplayName("获取申领审核人员列表")]
        public virtual Task<IEnumerable<ApplyAuditorItemResponse>> GetListAsync(ListApplyAuditorRequest request, CancellationToken cancellationToken = default)
        {
            // This has the same shape as PageAsync but targets applyAuditor/list and is typed
            // IEnumerable, so no paging information comes back with the items; the filter is again
            // sent in the POST body.
            return GetAsync((service) => service.GetListAsync(request, cancellationToken), (baseUri) => SendAsAsync<Response<IEnumerable<ApplyAuditorItemResponse>>>(HttpMethod.Post, "applyAuditor/list", body: request, cancellationToken: cancellationToken));
        }

        /// <summary>
        /// 获取单条申领审核人员对象实例
        /// </summary>
        /// <param name="request"></param>
        /// <param name="cancellationToken"></param>
        /// <returns></returns>
        [DisplayName("获取单条申领审核人员对象实例")]
        public virtual Task<ApplyAuditorResponse> GetAsync(KeyApplyAuditorRequest request, CancellationToken cancellationToken = default)
        {
            // Single-record lookup is the only read sent with HTTP GET, so the key request is
            // passed as query: instead of body:, and its properties go into the query string.
            return GetAsync((service) => service.GetAsync(request, cancellationToken), (baseUri) => SendAsAsync<Response<ApplyAuditorResponse>>(HttpMethod.Get, "applyAuditor/get", query: request, cancellationToken: cancellationToken));
        }

        /// <summary>
        /// 设置申领审核人员
        /// </summary>
        /// <param name="request"></param>
        /// <param name="cancellationToken"></param>
        /// <returns></returns>
        [DisplayName("设置申领审核人员")]
        public virtual Task<bool> SetAsync(SetApplyAuditorRequest request, CancellationToken cancellationToken = default)
        {
            // Set passes three delegates: the local service call, a bus publish under the topic
            // RenneVik.Warehouse.ApplyAuditor:Set, and the HTTP post; subscribers match on that
            // exact topic string, so renaming it silently stops delivery.
            return SetAsync((service) => service.SetAsync(request, cancellationToken), (publisher) => publisher.PublishAsync("RenneVik.Warehouse.ApplyAuditor:Set", request, cancellationToken: cancellationToken), (baseUri) => SendAsAsync<RenneVik.Response.Response>(HttpMethod.Post, "applyAuditor/set", body: request, cancellationToken: cancellationToken));
        }

        /// <summary>
        /// 同步添加或更新申领审核人员信息
        /// </summary>
        /// <param name="request"></param>
        /// <param name="cancellationToken"></param>
        /// <returns></returns>
        public virtual Task<bool> SyncAsync(SyncRequest<SetApplyAuditorRequest> request, CancellationToken cancellationToken = default)
        {
            // Sync passes only the service and publish delegates and no HTTP delegate, so unlike
            // SetAsync and DeleteAsync it has no applyAuditor route. It publishes the whole
            // SyncRequest wrapper, not the inner SetApplyAuditorRequest, under the :Sync topic,
            // and it carries no DisplayName attribute.
            return SetAsync((service) => service.SyncAsync(request, cancellationToken), (publisher) => publisher.PublishAsync("RenneVik.Warehouse.ApplyAuditor:Sync", request, cancellationToken: cancellationToken));
        }

        /// <summary>
        /// 删除申领审核人员
        /// </summary>
        /// <param name="request"></param>
        /// <param name="cancellationToken"></param>
        /// <returns></returns>
        [DisplayName("删除申领审核人员")]
        public virtual Task<bool> DeleteAsync(KeyApplyAuditorRequest request, CancellationToken cancellationToken = default)
        {
            // Delete sends HTTP DELETE with the key in query:, mirroring GetAsync, and reuses
            // KeyApplyAuditorRequest. It publishes under its own :Delete topic, so a handler
            // subscribed only to :Set never sees removals.
            return SetAsync((service) => service.DeleteAsync(request, cancellationToken), (publisher) => publisher.PublishAsync("RenneVik.Warehouse.ApplyAuditor:Delete", request, cancellationToken: cancellationToken), (baseUri) => SendAsAsync<RenneVik.Response.Response>(HttpMethod.Delete, "applyAuditor/delete", query: request, cancellationToken: cancellationToken));
        }
    }
}
