/*
 * Provides a client for the warehouse module's material name lists. Each public method packs one
 * operation into lambdas for the inherited GetAsync or SetAsync helpers. Reads pair a call on the
 * in-process IMaterialNameListService with an HTTP request to a "materialNameList/..." route. Save
 * and delete also publish a "RenneVik.Warehouse.MaterialNameList:..." event. Sync is the only
 * write with no HTTP lambda. Beyond the usual page, list, get, set, sync and delete operations,
 * two extra queries return SpecialMaterialResponse items: one paged and one as a full list.
 * Instances hold no state of their own and are registered as transient through Furion's
 * ITransient.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Threading;
using System.Threading.Tasks;
using RenneVik.Client;
using RenneVik.Request;
using RenneVik.Warehouse.Request;
using RenneVik.Warehouse.Response;
using RenneVik.Warehouse.Service;
using RenneVik.CAP;
using System.Net.Http;
using Furion.DependencyInjection;

namespace RenneVik.Warehouse.Client
{
    /// <summary>
    /// 材料清单访问客户端类
    /// </summary>
    [Description("材料清单访问客户端类")]
    [DisplayName("材料清单访问客户端类")]
    public class MaterialNameListClient : BaseClient<IMaterialNameListService>, IMaterialNameListClient, ISetClient<SetMaterialNameListRequest>, ITransient
    {
        /// <summary>
        /// MaterialNameListClient的构造方法
        /// </summary>
        /// <param name="provider">IServiceProvider对象</param> 
        public MaterialNameListClient(IServiceProvider provider) : base(provider, "wh")
        {
        }

        /// <summary>
        ///  获取材料清单分页列表
        /// </summary>
        /// <param name="request"></param>
        /// <param name="cancellationToken"></param>
        /// <returns></returns>
        [DisplayName("获取材料清单分页列表")]
        public virtual Task<IPagedList<MaterialNameListItemResponse>> PageAsync(PageMaterialNameListRequest request, CancellationToken cancellationToken = default)
        {
            // The paged read posts the request as the JSON body to materialNameList/page. The HTTP
            // lambda is typed with the Response<...> wrapper, while the method returns the bare
            // IPagedList, so GetAsync produces the unwrapped value.
            return GetAsync((service) => service.PageAsync(request, cancellationToken),
                (baseUri) => SendAsAsync<RenneVik.Response.Response<IPagedList<MaterialNameListItemResponse>>>(HttpMethod.Post, "materialNameList/page", null, null, request, null, null, "application/json", null, cancellationToken));
        }

        /// <summary>
        ///  获取材料清单列表
        /// </summary>
        /// <param name="request"></param>
        /// <param name="cancellationToken"></param>
        /// <returns></returns>
        [DisplayName("获取材料清单列表")]
        public virtual Task<IEnumerable<MaterialNameListItemResponse>> GetListAsync(ListMaterialNameListRequest request, CancellationToken cancellationToken = default)
        {
            // Same as paging except for the route and the result shape. It returns an IEnumerable
            // with no paging metadata, so callers get every match the service or endpoint returns.
            return GetAsync((service) => service.GetListAsync(request, cancellationToken),
                (baseUri) => SendAsAsync<RenneVik.Response.Response<IEnumerable<MaterialNameListItemResponse>>>(HttpMethod.Post, "materialNameList/list", null, null, request, null, null, "application/json", null, cancellationToken));
        }

        /// <summary>
        ///  获取单条材料清单对象实例
        /// </summary>
        /// <param name="request"></param>
        /// <param name="cancellationToken"></param>
        /// <returns></returns>
        [DisplayName("获取单条材料清单对象实例")]
        public virtual Task<MaterialNameListResponse> GetAsync(KeyMaterialNameListRequest request, CancellationToken cancellationToken = default)
        {
            // The single read is the only query here sent with GET. The request is placed in the
            // argument slot ahead of the body slot, so its key is not carried in the JSON body as
            // it is for the POST calls.
            return GetAsync((service) => service.GetAsync(request, cancellationToken),
                (baseUri) => SendAsAsync<RenneVik.Response.Response<MaterialNameListResponse>>(HttpMethod.Get, "materialNameList/get", null, request, null, null, null, "application/json", null, cancellationToken));
        }

        /// <summary>
        /// 设置材料清单
        /// </summary>
        /// <param name="request"></param>
        /// <param name="cancellationToken"></param>
        /// <returns></returns>
        [DisplayName("设置材料清单")]
        public virtual Task<bool> SetAsync(SetMaterialNameListRequest request, CancellationToken cancellationToken = default)
        {
            // Saving pairs the local service call with an event named
            // "RenneVik.Warehouse.MaterialNameList:Set" and an HTTP POST. Subscribers match on
            // that exact string, including the namespace prefix and the ":Set" suffix.
            return SetAsync((service) => service.SetAsync(request, cancellationToken),
                (publisher) => publisher.PublishAsync("RenneVik.Warehouse.MaterialNameList:Set", request, null, cancellationToken),
                (baseUri) => SendAsAsync<RenneVik.Response.Response>(HttpMethod.Post, "materialNameList/set", null, null, request, null, null, "application/json", null, cancellationToken));
        }

        /// <summary>
        /// 同步材料清单
        /// </summary>
        /// <param name="request"></param>
        /// <param name="cancellationToken"></param>
        /// <returns></returns>
        public virtual Task<bool> SyncAsync(SyncRequest<SetMaterialNameListRequest> request, CancellationToken cancellationToken = default)
        {
            // Sync supplies the service call and a ":Sync" event that carries the entire
            // SyncRequest wrapper, with no HTTP lambda. Subscribers to this event receive a
            // different type than those listening on ":Set".
            return SetAsync(service => service.SyncAsync(request, cancellationToken),
                publisher => publisher.PublishAsync("RenneVik.Warehouse.MaterialNameList:Sync", request, null, cancellationToken));
        }

        /// <summary>
        /// 删除材料清单
        /// </summary>
        /// <param name="request"></param>
        /// <param name="cancellationToken"></param>
        /// <returns></returns>
        [DisplayName("删除材料清单")]
        public virtual Task<bool> DeleteAsync(KeyMaterialNameListRequest request, CancellationToken cancellationToken = default)
        {
            // Delete goes through the write helper with three lambdas: a local delete, a ":Delete"
            // event carrying the key request, and an HTTP DELETE. That request uses the same
            // non-body slot as the single-record GET, so the key is sent the same way both times.
            return SetAsync((service) => service.DeleteAsync(request, cancellationToken),
                (publisher) => publisher.PublishAsync("RenneVik.Warehouse.MaterialNameList:Delete", request, null, cancellationToken),
                (baseUri) => SendAsAsync<RenneVik.Response.Response>(HttpMethod.Delete, "materialNameList/delete", null, request, null, null, null, "application/json", null, cancellationToken));
        }

        /// <summary>
        ///  获取非指定项目的物资信息
        /// </summary>
        /// <param name="request"></param>
        /// <param name="cancellationToken"></param>
        /// <returns></returns>
        [DisplayName("获取非指定项目的物资信息")]
        public virtual Task<IPagedList<SpecialMaterialResponse>> GetPageByNotIncludeMaterialsAsync(PageKeyMaterialRequest request, CancellationToken cancellationToken = default)
        {
            // This is the paged counterpart of GetIncludeMaterialsAsync. It posts a
            // PageKeyMaterialRequest as the body to materialNameList/notIncludeMaterials and
            // returns pages of SpecialMaterialResponse. Its structure matches PageAsync, and only
            // the route and the request and item types differ.
            return GetAsync((service) => service.GetPageByNotIncludeMaterialsAsync(request, cancellationToken),
                (baseUri) => SendAsAsync<RenneVik.Response.Response<IPagedList<SpecialMaterialResponse>>>(HttpMethod.Post, "materialNameList/notIncludeMaterials", null, null, request, null, null, "application/json", null, cancellationToken));
        }

        /// <summary>
        ///  获取指定物料的信息
        /// </summary>
        /// <param name="request"></param>
        /// <param name="cancellationToken"></param>
        /// <returns></returns>
        [DisplayName("获取指定物料的信息")]
        public virtual Task<IEnumerable<SpecialMaterialResponse>> GetIncludeMaterialsAsync(KeyMaterialRequest request, CancellationToken cancellationToken = default)
        {
            // This returns a full enumerable of SpecialMaterialResponse rather than a page. It is
            // a read, yet it sends a POST with the KeyMaterialRequest in the body slot, unlike
            // GetAsync, which sends its key with GET outside the body.
            return GetAsync((service) => service.GetIncludeMaterialsAsync(request, cancellationToken),
                (baseUri) => SendAsAsync<RenneVik.Response.Response<IEnumerable<SpecialMaterialResponse>>>(HttpMethod.Post, "materialNameList/includeMaterials", null, null, request, null, null, "application/json", null, cancellationToken));
        }
    }
}
