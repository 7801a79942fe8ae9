/*
 * Offers typed access to return-to-stock records. Each operation is bundled as alternative
 * delegates and passed to the inherited GetAsync or SetAsync. Reads pair an IOutRecordBackService
 * call with an HTTP request to an "outRecordBack/..." route. Set and Delete add a publish under
 * "RenneVik.Warehouse.OutRecordBack:<action>", while Sync offers only the service call and the
 * publish. The request and cancellation token are shared by all delegates of a call. The choice
 * among them is made by the base class, which is built from the provider and "wh".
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
    /// 退库记录访问客户端类
    /// </summary>
    [Description("退库记录访问客户端类")]
    [DisplayName("退库记录访问客户端类")]
    public class OutRecordBackClient : BaseClient<IOutRecordBackService>, IOutRecordBackClient
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="provider">服务提供器</param>
        public OutRecordBackClient(IServiceProvider provider) : base(provider, "wh")
        {
        }
        /// <summary>
        /// 获取退库记录分页列表
        /// </summary>
        /// <param name="request">分页请求类</param>
        /// <param name="cancellationToken">取消令牌</param>
        /// <returns>退库记录分页列表视图</returns>
        [DisplayName("获取退库记录分页列表")]
        public virtual Task<IPagedList<OutRecordBackItemResponse>> PageAsync(PageOutRecordBackRequest request, CancellationToken cancellationToken = default)
        {
            // Passing the type argument explicitly picks the base class's generic GetAsync instead
            // of this class's GetAsync(KeyOutRecordBackRequest) overload.
            return GetAsync<IPagedList<OutRecordBackItemResponse>>(service =>
            {
                return service.PageAsync(request, cancellationToken);
            }, baseUri =>
            {
                // The page request goes as a POST body, and the HTTP reply is read as a
                // Response<IPagedList<...>> envelope. The service form, by contrast, returns the
                // paged list itself.
                return SendAsAsync<Response<IPagedList<OutRecordBackItemResponse>>>(HttpMethod.Post, "outRecordBack/page", cancellationToken: cancellationToken, body: request);
            });
        }
        /// <summary>
        /// 获取退库记录列表
        /// </summary>
        /// <param name="request">列表请求类</param>
        /// <param name="cancellationToken">取消令牌</param>
        /// <returns>退库记录列表视图</returns>
        [DisplayName("获取退库记录列表")]
        public virtual Task<IEnumerable<OutRecordBackItemResponse>> GetListAsync(ListOutRecordBackRequest request, CancellationToken cancellationToken = default)
        {
            return GetAsync<IEnumerable<OutRecordBackItemResponse>>(service =>
            {
                return service.GetListAsync(request, cancellationToken);
            }, baseUri =>
            {
                // This mirrors paging on the "list" route, returning an IEnumerable with no paging
                // wrapper.
                return SendAsAsync<Response<IEnumerable<OutRecordBackItemResponse>>>(HttpMethod.Post, "outRecordBack/list", cancellationToken: cancellationToken, body: request);
            });
        }
        /// <summary>
        /// 获取单条退库记录对象实例
        /// </summary>
        /// <param name="request">单一键请求类</param>
        /// <param name="cancellationToken">取消令牌</param>
        /// <returns>单条退库记录对象实例</returns>
        [DisplayName("获取单条退库记录对象实例")]
        public virtual Task<OutRecordBackResponse> GetAsync(KeyOutRecordBackRequest request, CancellationToken cancellationToken = default)
        {
            return GetAsync<OutRecordBackResponse>(service =>
            {
                return service.GetAsync(request, cancellationToken);
            }, baseUri =>
            {
                // The single-record lookup uses GET, so the key request is sent as query-string
                // values rather than a body.
                return SendAsAsync<Response<OutRecordBackResponse>>(HttpMethod.Get, "outRecordBack/get", cancellationToken: cancellationToken, query: request);
            });
        }
        /// <summary>
        /// 设置退库记录
        /// </summary>
        /// <param name="request">设置请求类</param>
        /// <param name="cancellationToken">取消令牌</param>
        /// <returns>设置是否成功</returns>
        [DisplayName("设置退库记录")]
        public virtual Task<bool> SetAsync(SetOutRecordBackRequest request, CancellationToken cancellationToken = default)
        {
            // This resolves to the base SetAsync overload that takes delegates, not to this
            // method, because a lambda cannot convert to SetOutRecordBackRequest.
            return SetAsync(service =>
            {
                return service.SetAsync(request, cancellationToken);
            }, publisher =>
            {
                // Subscribers bind to this exact topic string. Changing the
                // "RenneVik.Warehouse.OutRecordBack:Set" name silently stops their handlers.
                return publisher.PublishAsync("RenneVik.Warehouse.OutRecordBack:Set", request, cancellationToken: cancellationToken);
            }, baseUri =>
            {
                // The type is fully qualified because inside RenneVik.Warehouse a bare Response
                // names the RenneVik.Warehouse.Response namespace. Generic Response<T> still works
                // unqualified, since names with type arguments are not matched against namespaces.
                return SendAsAsync<RenneVik.Response.Response>(HttpMethod.Post, "outRecordBack/set", cancellationToken: cancellationToken, body: request);
            });
        }
        /// <summary>
        /// 同步退库记录列表
        /// </summary>
        /// <param name="request">设置请求类</param>
        /// <param name="cancellationToken">取消令牌</param>
        /// <returns>同步是否成功</returns>
        public virtual Task<bool> SyncAsync(SyncRequest<SetOutRecordBackRequest> request, CancellationToken cancellationToken = default)
        {
            // No HTTP delegate is given, so sync reaches the server only through the service or
            // the publisher. The SyncRequest is published whole under its own topic.
            return SetAsync(service =>
            {
                return service.SyncAsync(request, cancellationToken);
            }, publisher =>
            {
                return publisher.PublishAsync("RenneVik.Warehouse.OutRecordBack:Sync", request, cancellationToken: cancellationToken);
            });
        }
        /// <summary>
        /// 删除退库记录
        /// </summary>
        /// <param name="request">单一键请求类</param>
        /// <param name="cancellationToken">取消令牌</param>
        /// <returns>删除是否成功</returns>
        [DisplayName("删除退库记录")]
        public virtual Task<bool> DeleteAsync(KeyOutRecordBackRequest request, CancellationToken cancellationToken = default)
        {
            return SetAsync(service =>
            {
                return service.DeleteAsync(request, cancellationToken);
            }, publisher =>
            {
                return publisher.PublishAsync("RenneVik.Warehouse.OutRecordBack:Delete", request, cancellationToken: cancellationToken);
            }, baseUri =>
            {
                // Delete places the key in the query string, as Get does, and expects the
                // non-generic envelope also used by Set.
                return SendAsAsync<RenneVik.Response.Response>(HttpMethod.Delete, "outRecordBack/delete", cancellationToken: cancellationToken, query: request);
            });
        }
    }
}
