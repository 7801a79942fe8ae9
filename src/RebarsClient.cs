/*
 * Exposes rebar material operations through BaseClient. Reads give GetAsync a direct
 * IRebarsService call and an HTTP request builder. Writes give SetAsync the service call, a CAP
 * publish on a RenneVik.Warehouse.Rebars topic and, for every write except sync, an HTTP request.
 * Besides the usual page, list, get, set, sync and delete, the class adds a use-state change and a
 * lookup of part details by a list of ids. It holds no fields, and the choice of route is made
 * inside BaseClient.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Net.Http;
using Microsoft.AspNetCore.Mvc;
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
    /// 钢筋物资访问客户端类
    /// </summary>
    [Description("钢筋物资访问客户端类"), DisplayName("钢筋物资访问客户端类")]
    public class RebarsClient : BaseClient<IRebarsService>, IRebarsClient {
        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="provider"></param>
        public RebarsClient(System.IServiceProvider provider) : base(provider, "wh") { }

        /// <summary>
        /// 获取钢筋物资分页列表
        /// </summary>
        /// <param name="request"></param>
        /// <param name="cancellationToken"></param>
        /// <returns></returns>
        [DisplayName("获取钢筋物资分页列表")]
        public virtual Task<IPagedList<RebarsItemResponse>> PageAsync(PageRebarsRequest request, CancellationToken cancellationToken = default) {
            // The request object becomes the JSON body of a POST to rebars/page. The response is
            // read as a Response envelope wrapping IPagedList of RebarsItemResponse, while the
            // method itself returns the unwrapped page.
            return this.GetAsync(service => service.PageAsync(request, cancellationToken), baseUri => this.SendAsAsync<Response<IPagedList<RebarsItemResponse>>>(HttpMethod.Post, "rebars/page", default, default, request, default, default, "application/json", default, cancellationToken));
        }

        /// <summary>
        /// 获取钢筋物资列表
        /// </summary>
        /// <param name="request"></param>
        /// <param name="cancellationToken"></param>
        /// <returns></returns>
        [DisplayName("获取钢筋物资列表")]
        public virtual Task<IEnumerable<RebarsItemResponse>> GetListAsync(ListRebarsRequest request, CancellationToken cancellationToken = default) {
            // The list route matches paging except for the path rebars/list and the IEnumerable
            // envelope. Both service and HTTP routes receive the same request instance and token.
            return this.GetAsync(service => service.GetListAsync(request, cancellationToken), baseUri => this.SendAsAsync<Response<IEnumerable<RebarsItemResponse>>>(HttpMethod.Post, "rebars/list", default, default, request, default, default, "application/json", default, cancellationToken));
        }

        /// <summary>
        /// 获取单条钢筋物资对象实例
        /// </summary>
        /// <param name="request">参数替换为自定义类型</param>
        /// <param name="cancellationToken"></param>
        /// <returns></returns>
        [DisplayName("获取单条钢筋物资对象实例")]
        public virtual Task<RebarsResponse> GetAsync(KeyRebarsRequest request, CancellationToken cancellationToken = default) {
            // Unlike the POST routes, this GET places the key request in the fourth SendAsAsync
            // argument. Keep that slot if the endpoint or verb is edited.
            return this.GetAsync(service => service.GetAsync(request, cancellationToken), baseUri => this.SendAsAsync<Response<RebarsResponse>>(HttpMethod.Get, "rebars/get", default, request, default, default, default, "application/json", default, cancellationToken));
        }

        /// <summary>
        /// 设置钢筋物资 - 通过CAP事件总线实现
        /// </summary>
        /// <param name="request"></param>
        /// <param name="cancellationToken"></param>
        /// <returns></returns>
        [DisplayName("设置钢筋物资")]
        public virtual Task<bool> SetAsync(SetRebarsRequest request, CancellationToken cancellationToken = default) {
            // The topic string RenneVik.Warehouse.Rebars:Set is matched by name on the consuming
            // side. Renaming it here without changing the subscriber breaks delivery of set
            // events.
            return this.SetAsync(service => service.SetAsync(request, cancellationToken), publisher => publisher.PublishAsync("RenneVik.Warehouse.Rebars:Set", request, default(string), cancellationToken), baseUri => this.SendAsAsync<RenneVik.Response.Response>(HttpMethod.Post, "rebars/set", default, default, request, default, default, "application/json", default, cancellationToken));
        }

        /// <summary>
        ///  同步钢筋物资
        /// </summary>
        /// <param name="request"></param>
        /// <param name="cancellationToken"></param>
        /// <returns></returns>
        public virtual Task<bool> SyncAsync(SyncRequest<SetRebarsRequest> request, CancellationToken cancellationToken = default) {
            // Sync passes no HTTP builder to SetAsync, only the service call and a publish of the
            // wrapped SyncRequest on the :Sync topic.
            return this.SetAsync(service => service.SyncAsync(request, cancellationToken), publisher => publisher.PublishAsync("RenneVik.Warehouse.Rebars:Sync", request, default(string), cancellationToken));
        }

        /// <summary>
        /// 删除钢筋物资 - 通过CAP事件总线实现
        /// </summary>
        /// <param name="request"></param>
        /// <param name="cancellationToken"></param>
        /// <returns></returns>
        [DisplayName("删除钢筋物资")]
        public virtual Task<bool> DeleteAsync(KeyRebarsRequest request, CancellationToken cancellationToken = default) {
            // The delete route sends an HTTP DELETE with the key request in the same fourth slot
            // that the GET uses. It publishes that key request on :Delete.
            return this.SetAsync(service => service.DeleteAsync(request, cancellationToken), publisher => publisher.PublishAsync("RenneVik.Warehouse.Rebars:Delete", request, default(string), cancellationToken), baseUri => this.SendAsAsync<RenneVik.Response.Response>(HttpMethod.Delete, "rebars/delete", default, request, default, default, default, "application/json", default, cancellationToken));
        }

        /// <summary>
        /// 修改指定钢筋的使用状态
        /// </summary>
        /// <param name="request"></param>
        /// <param name="cancellationToken"></param>
        /// <returns></returns>
        [DisplayName("修改指定钢筋的使用状态")]
        public virtual Task<bool> SetUseStateAsync([FromBody] KeyValuePair<long,bool> request, CancellationToken cancellationToken) {
            // The request is a single long-to-bool pair, posted as the JSON body to
            // rebars/setUseState and published on the :SetUseState topic. Unlike the other
            // methods, the token here has no default and must be supplied.
            return this.SetAsync(service => service.SetUseStateAsync(request, cancellationToken), publisher => publisher.PublishAsync("RenneVik.Warehouse.Rebars:SetUseState", request, default(string), cancellationToken), baseUri => this.SendAsAsync<RenneVik.Response.Response>(HttpMethod.Post, "rebars/setUseState", default, default, request, default, default, "application/json", default, cancellationToken));
        }

        /// <summary>
        /// Posts a list of long ids to rebars/rebarPartDetail and returns the detail entries found
        /// for them. The list is passed through as given, so an empty list is still sent.
        /// </summary>
        [DisplayName("根据物资ID获取关联的数据信息")]
        public virtual Task<IEnumerable<RebarPartDetailResponse>> GetRebarPartDetailAsync(List<long> request, CancellationToken cancellationToken = default)
        {
            // The HTTP route deserializes a Response envelope of IEnumerable of
            // RebarPartDetailResponse, and the service route receives the same list instance.
            return this.GetAsync(service => service.GetRebarPartDetailAsync(request, cancellationToken), baseUri => this.SendAsAsync<Response<IEnumerable<RebarPartDetailResponse>>>(HttpMethod.Post, "rebars/rebarPartDetail", default, default, request, default, default, "application/json", default, cancellationToken));        
        }
        
    }
}
