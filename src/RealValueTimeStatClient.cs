/*
 * Gives callers one typed entry point for real-time stock statistics. Each operation is handed to
 * the BaseClient helpers as a set of alternative routes instead of being performed here. Reads
 * pass GetAsync a call on the injected IRealValueTimeStatService and an HTTP request builder.
 * Writes pass SetAsync that service call, a CAP publish on a fixed topic and, except for sync, an
 * HTTP request. Which route runs, and how its result becomes the returned value, is left to
 * BaseClient; the class declares no fields of its own.
 */
using System.ComponentModel;
using System.Net.Http;
using RenneVik.CAP;
using RenneVik.Client;
using RenneVik.Request;
using RenneVik.Response;
using RenneVik.Warehouse.Request;
using RenneVik.Warehouse.Response;
using RenneVik.Warehouse.Service;
using Furion.DependencyInjection;

namespace RenneVik.Warehouse.Client {
    /// <summary>
    /// 实时库存统计访问客户端类
    /// </summary>
    [Description("实时库存统计访问客户端类"), DisplayName("实时库存统计访问客户端类")]
    public class RealValueTimeStatClient : BaseClient<IRealValueTimeStatService>, IRealValueTimeStatClient {
        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="provider"></param>
        public RealValueTimeStatClient(System.IServiceProvider provider) : base(provider, "wh") { }

        /// <summary>
        /// 获取实时库存统计分页列表
        /// </summary>
        /// <param name="request"></param>
        /// <param name="cancellationToken"></param>
        /// <returns></returns>
        [DisplayName("获取实时库存统计分页列表")]
        public virtual Task<IPagedList<RealValueTimeStatItemResponse>> PageAsync(PageRealValueTimeStatRequest request, CancellationToken cancellationToken = default) {
            // Paging posts the request as the JSON body to the relative path
            // realValueTimeStat/page. The HTTP route is typed as the Response envelope around
            // IPagedList, not the bare list the method returns, so both generic arguments must
            // change together.
            return this.GetAsync(service => service.PageAsync(request, cancellationToken), baseUri => this.SendAsAsync<Response<IPagedList<RealValueTimeStatItemResponse>>>(HttpMethod.Post, "realValueTimeStat/page", default, default, request, default, default, "application/json", default, cancellationToken));
        }

        /// <summary>
        /// 获取实时库存统计列表
        /// </summary>
        /// <param name="request"></param>
        /// <param name="cancellationToken"></param>
        /// <returns></returns>
        [DisplayName("获取实时库存统计列表")]
        public virtual Task<IEnumerable<RealValueTimeStatItemResponse>> GetListAsync(ListRealValueTimeStatRequest request, CancellationToken cancellationToken = default) {
            // The list call has the same shape as paging, against realValueTimeStat/list. The
            // request sits in the fifth SendAsAsync argument, the slot every POST in this class
            // uses.
            return this.GetAsync(service => service.GetListAsync(request, cancellationToken), baseUri => this.SendAsAsync<Response<IEnumerable<RealValueTimeStatItemResponse>>>(HttpMethod.Post, "realValueTimeStat/list", default, default, request, default, default, "application/json", default, cancellationToken));
        }

        /// <summary>
        /// 获取单条实时库存统计对象实例
        /// </summary>
        /// <param name="request">参数替换为自定义类型</param>
        /// <param name="cancellationToken"></param>
        /// <returns></returns>
        [DisplayName("获取单条实时库存统计对象实例")]
        public virtual Task<RealValueTimeStatResponse> GetAsync(KeyRealValueTimeStatRequest request, CancellationToken cancellationToken = default) {
            // For this GET the request moves to the fourth SendAsAsync argument and the fifth
            // stays default, unlike the POST calls above. If the verb changes, the argument slot
            // must change with it.
            return this.GetAsync(service => service.GetAsync(request, cancellationToken), baseUri => this.SendAsAsync<Response<RealValueTimeStatResponse>>(HttpMethod.Get, "realValueTimeStat/get", default, request, default, default, default, "application/json", default, cancellationToken));
        }

        /// <summary>
        /// 设置实时库存统计 - 通过CAP事件总线实现
        /// </summary>
        /// <param name="request"></param>
        /// <param name="cancellationToken"></param>
        /// <returns></returns>
        [DisplayName("设置实时库存统计")]
        public virtual Task<bool> SetAsync(SetRealValueTimeStatRequest request, CancellationToken cancellationToken = default) {
            // The publish carries the whole request on the topic
            // RenneVik.Warehouse.RealValueTimeStat:Set, which has to match the name the subscriber
            // listens on. The HTTP route reads the non-generic Response, not a bool.
            return this.SetAsync(service => service.SetAsync(request, cancellationToken), publisher => publisher.PublishAsync("RenneVik.Warehouse.RealValueTimeStat:Set", request, default(string), cancellationToken), baseUri => this.SendAsAsync<RenneVik.Response.Response>(HttpMethod.Post, "realValueTimeStat/set", default, default, request, default, default, "application/json", default, cancellationToken));
        }

        /// <summary>
        ///  同步实时库存统计
        /// </summary>
        /// <param name="request"></param>
        /// <param name="cancellationToken"></param>
        /// <returns></returns>
        public virtual Task<bool> SyncAsync(SyncRequest<SetRealValueTimeStatRequest> request, CancellationToken cancellationToken = default) {
            // Only two routes reach SetAsync here, the service call and the :Sync publish, so no
            // HTTP request is offered for syncing.
            return this.SetAsync(service => service.SyncAsync(request, cancellationToken), publisher => publisher.PublishAsync("RenneVik.Warehouse.RealValueTimeStat:Sync", request, default(string), cancellationToken));
        }

        /// <summary>
        /// 删除实时库存统计 - 通过CAP事件总线实现
        /// </summary>
        /// <param name="request"></param>
        /// <param name="cancellationToken"></param>
        /// <returns></returns>
        [DisplayName("删除实时库存统计")]
        public virtual Task<bool> DeleteAsync(KeyRealValueTimeStatRequest request, CancellationToken cancellationToken = default) {
            // Delete reuses the GET argument layout, with the key request in the fourth slot of an
            // HTTP DELETE. The same key request is published on the :Delete topic.
            return this.SetAsync(service => service.DeleteAsync(request, cancellationToken), publisher => publisher.PublishAsync("RenneVik.Warehouse.RealValueTimeStat:Delete", request, default(string), cancellationToken), baseUri => this.SendAsAsync<RenneVik.Response.Response>(HttpMethod.Delete, "realValueTimeStat/delete", default, request, default, default, default, "application/json", default, cancellationToken));
        }
    }
}
