/*
 * Wraps create, read, update, delete and sync of out-records in one typed client. Each method
 * builds alternative delegates and passes them to the inherited GetAsync or SetAsync: an
 * IOutRecordService call, an HTTP request to an "outRecord/..." route, and, for Set and Delete, a
 * publish under "RenneVik.Warehouse.OutRecord:<action>". Sync passes only the service and
 * publisher delegates. All delegates of one call share the caller's request and cancellation
 * token. The base class, built from the provider and "wh", decides which delegate is used.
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
    /// 出库记录访问客户端类
    /// </summary>
    [Description("出库记录访问客户端类")]
    [DisplayName("出库记录访问客户端类")]
    public class OutRecordClient : BaseClient<IOutRecordService>, IOutRecordClient
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="provider">服务提供器</param>
        public OutRecordClient(IServiceProvider provider) : base(provider, "wh")
        {
        }
        /// <summary>
        /// 获取出库记录分页列表
        /// </summary>
        /// <param name="request">分页请求类</param>
        /// <param name="cancellationToken">取消令牌</param>
        /// <returns>出库记录分页列表视图</returns>
        [DisplayName("获取出库记录分页列表")]
        public virtual Task<IPagedList<OutRecordItemResponse>> PageAsync(PageOutRecordRequest request, CancellationToken cancellationToken = default)
        {
            // The explicit type argument keeps this call on the base class's generic GetAsync
            // instead of this class's GetAsync(KeyOutRecordRequest) overload.
            return GetAsync<IPagedList<OutRecordItemResponse>>(service =>
            {
                return service.PageAsync(request, cancellationToken);
            }, baseUri =>
            {
                // The HTTP form POSTs the page request as the body and reads a
                // Response<IPagedList<...>> envelope. The service form returns the paged list
                // unwrapped.
                return SendAsAsync<Response<IPagedList<OutRecordItemResponse>>>(HttpMethod.Post, "outRecord/page", cancellationToken: cancellationToken, body: request);
            });
        }
        /// <summary>
        /// 获取出库记录列表
        /// </summary>
        /// <param name="request">列表请求类</param>
        /// <param name="cancellationToken">取消令牌</param>
        /// <returns>出库记录列表视图</returns>
        [DisplayName("获取出库记录列表")]
        public virtual Task<IEnumerable<OutRecordItemResponse>> GetListAsync(ListOutRecordRequest request, CancellationToken cancellationToken = default)
        {
            return GetAsync<IEnumerable<OutRecordItemResponse>>(service =>
            {
                return service.GetListAsync(request, cancellationToken);
            }, baseUri =>
            {
                // This follows the paging pattern on the "list" route but returns an IEnumerable
                // rather than an IPagedList.
                return SendAsAsync<Response<IEnumerable<OutRecordItemResponse>>>(HttpMethod.Post, "outRecord/list", cancellationToken: cancellationToken, body: request);
            });
        }
        /// <summary>
        /// 获取单条出库记录对象实例
        /// </summary>
        /// <param name="request">单一键请求类</param>
        /// <param name="cancellationToken">取消令牌</param>
        /// <returns>单条出库记录对象实例</returns>
        [DisplayName("获取单条出库记录对象实例")]
        public virtual Task<OutRecordResponse> GetAsync(KeyOutRecordRequest request, CancellationToken cancellationToken = default)
        {
            return GetAsync<OutRecordResponse>(service =>
            {
                return service.GetAsync(request, cancellationToken);
            }, baseUri =>
            {
                // This is a GET, so the key request is turned into query-string values.
                return SendAsAsync<Response<OutRecordResponse>>(HttpMethod.Get, "outRecord/get", cancellationToken: cancellationToken, query: request);
            });
        }
        /// <summary>
        /// 设置出库记录
        /// </summary>
        /// <param name="request">设置请求类</param>
        /// <param name="cancellationToken">取消令牌</param>
        /// <returns>设置是否成功</returns>
        [DisplayName("设置出库记录")]
        public virtual Task<bool> SetAsync(SetOutRecordRequest request, CancellationToken cancellationToken = default)
        {
            // This binds to the base SetAsync that takes delegates, since a lambda is not a
            // SetOutRecordRequest, so it does not recurse into this method.
            return SetAsync(service =>
            {
                return service.SetAsync(request, cancellationToken);
            }, publisher =>
            {
                // The topic name is what subscribers listen on. "RenneVik.Warehouse.OutRecord:Set"
                // must stay unchanged for existing handlers to keep receiving it.
                return publisher.PublishAsync("RenneVik.Warehouse.OutRecord:Set", request, cancellationToken: cancellationToken);
            }, baseUri =>
            {
                // Without the full name, Response inside RenneVik.Warehouse would bind to the
                // RenneVik.Warehouse.Response namespace. The generic Response<T> escapes this
                // because names with type arguments skip namespaces.
                return SendAsAsync<RenneVik.Response.Response>(HttpMethod.Post, "outRecord/set", cancellationToken: cancellationToken, body: request);
            });
        }
        /// <summary>
        /// 同步出库记录列表
        /// </summary>
        /// <param name="request">设置请求类</param>
        /// <param name="cancellationToken">取消令牌</param>
        /// <returns>同步是否成功</returns>
        public virtual Task<bool> SyncAsync(SyncRequest<SetOutRecordRequest> request, CancellationToken cancellationToken = default)
        {
            // Only two delegates are supplied, so sync has no HTTP fallback route. The entire
            // SyncRequest is published unchanged.
            return SetAsync(service =>
            {
                return service.SyncAsync(request, cancellationToken);
            }, publisher =>
            {
                return publisher.PublishAsync("RenneVik.Warehouse.OutRecord:Sync", request, cancellationToken: cancellationToken);
            });
        }
        /// <summary>
        /// 删除出库记录
        /// </summary>
        /// <param name="request">单一键请求类</param>
        /// <param name="cancellationToken">取消令牌</param>
        /// <returns>删除是否成功</returns>
        [DisplayName("删除出库记录")]
        public virtual Task<bool> DeleteAsync(KeyOutRecordRequest request, CancellationToken cancellationToken = default)
        {
            return SetAsync(service =>
            {
                return service.DeleteAsync(request, cancellationToken);
            }, publisher =>
            {
                return publisher.PublishAsync("RenneVik.Warehouse.OutRecord:Delete", request, cancellationToken: cancellationToken);
            }, baseUri =>
            {
                // As with Get, the key goes in the query string; the reply uses the same
                // non-generic envelope as Set.
                return SendAsAsync<RenneVik.Response.Response>(HttpMethod.Delete, "outRecord/delete", cancellationToken: cancellationToken, query: request);
            });
        }
    }
}
