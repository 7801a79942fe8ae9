/*
 * Provides a client for the warehouse module's material types. Every public method wraps one
 * operation in lambdas and hands them to the inherited GetAsync or SetAsync helpers. Reads pair a
 * call on the in-process IMaterialTypeService with an HTTP request to a "materialType/..." route.
 * Save and delete also publish a "RenneVik.Warehouse.MaterialType:..." event, and sync publishes
 * an event without any HTTP lambda. No fields are declared here, and the ITransient marker gives
 * each resolution its own instance through Furion.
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
    /// 材料分类访问客户端类
    /// </summary>
    [Description("材料分类访问客户端类")]
    [DisplayName("材料分类访问客户端类")]
    public class MaterialTypeClient : BaseClient<IMaterialTypeService>, IMaterialTypeClient, ISetClient<SetMaterialTypeRequest>, ITransient
    {
        /// <summary>
        /// MaterialTypeClient的构造方法
        /// </summary>
        /// <param name="provider">IServiceProvider对象</param> 
        public MaterialTypeClient(IServiceProvider provider) : base(provider, "wh")
        {
        }

        /// <summary>
        ///  获取材料分类分页列表
        /// </summary>
        /// <param name="request"></param>
        /// <param name="cancellationToken"></param>
        /// <returns></returns>
        [DisplayName("获取材料分类分页列表")]
        public virtual Task<IPagedList<MaterialTypeItemResponse>> PageAsync(PageMaterialTypeRequest request, CancellationToken cancellationToken = default)
        {
            // Paging posts the request as the JSON body to materialType/page. SendAsAsync is typed
            // with the Response<...> wrapper, while the method returns IPagedList directly, so
            // GetAsync supplies the inner value.
            return GetAsync((service) => service.PageAsync(request, cancellationToken),
                (baseUri) => SendAsAsync<RenneVik.Response.Response<IPagedList<MaterialTypeItemResponse>>>(HttpMethod.Post, "materialType/page", null, null, request, null, null, "application/json", null, cancellationToken));
        }

        /// <summary>
        ///  获取材料分类列表
        /// </summary>
        /// <param name="request"></param>
        /// <param name="cancellationToken"></param>
        /// <returns></returns>
        [DisplayName("获取材料分类列表")]
        public virtual Task<IEnumerable<MaterialTypeItemResponse>> GetListAsync(ListMaterialTypeRequest request, CancellationToken cancellationToken = default)
        {
            // Identical in structure to paging, but it targets materialType/list and returns an
            // IEnumerable without page information. Both lambdas capture the same request and
            // cancellation token.
            return GetAsync((service) => service.GetListAsync(request, cancellationToken),
                (baseUri) => SendAsAsync<RenneVik.Response.Response<IEnumerable<MaterialTypeItemResponse>>>(HttpMethod.Post, "materialType/list", null, null, request, null, null, "application/json", null, cancellationToken));
        }

        /// <summary>
        ///  获取单条材料分类对象实例
        /// </summary>
        /// <param name="request"></param>
        /// <param name="cancellationToken"></param>
        /// <returns></returns>
        [DisplayName("获取单条材料分类对象实例")]
        public virtual Task<MaterialTypeResponse> GetAsync(KeyMaterialTypeRequest request, CancellationToken cancellationToken = default)
        {
            // The single-record read uses GET and passes the request in the argument slot before
            // the body slot, so its key is sent outside the JSON body, unlike the POST-based
            // queries above.
            return GetAsync((service) => service.GetAsync(request, cancellationToken),
                (baseUri) => SendAsAsync<RenneVik.Response.Response<MaterialTypeResponse>>(HttpMethod.Get, "materialType/get", null, request, null, null, null, "application/json", null, cancellationToken));
        }

        /// <summary>
        /// 设置材料分类
        /// </summary>
        /// <param name="request"></param>
        /// <param name="cancellationToken"></param>
        /// <returns></returns>
        [DisplayName("设置材料分类")]
        public virtual Task<bool> SetAsync(SetMaterialTypeRequest request, CancellationToken cancellationToken = default)
        {
            // Saving gives a local call, an event named "RenneVik.Warehouse.MaterialType:Set", and
            // an HTTP POST. The event string is what subscribers listen on, so it must stay in
            // step with them.
            return SetAsync((service) => service.SetAsync(request, cancellationToken),
                (publisher) => publisher.PublishAsync("RenneVik.Warehouse.MaterialType:Set", request, null, cancellationToken),
                (baseUri) => SendAsAsync<RenneVik.Response.Response>(HttpMethod.Post, "materialType/set", null, null, request, null, null, "application/json", null, cancellationToken));
        }

        /// <summary>
        /// 同步材料分类
        /// </summary>
        /// <param name="request"></param>
        /// <param name="cancellationToken"></param>
        /// <returns></returns>
        public virtual Task<bool> SyncAsync(SyncRequest<SetMaterialTypeRequest> request, CancellationToken cancellationToken = default)
        {
            // Sync has only two lambdas, the service call and a ":Sync" event carrying the full
            // SyncRequest wrapper, so no HTTP request is built for it. Handlers on ":Sync" receive
            // that wrapper type, not the SetMaterialTypeRequest that ":Set" carries.
            return SetAsync(service => service.SyncAsync(request, cancellationToken),
                publisher => publisher.PublishAsync("RenneVik.Warehouse.MaterialType:Sync", request, null, cancellationToken));
        }

        /// <summary>
        /// 删除材料分类
        /// </summary>
        /// <param name="request"></param>
        /// <param name="cancellationToken"></param>
        /// <returns></returns>
        [DisplayName("删除材料分类")]
        public virtual Task<bool> DeleteAsync(KeyMaterialTypeRequest request, CancellationToken cancellationToken = default)
        {
            // Delete runs through the three-lambda write helper and publishes ":Delete". Its HTTP
            // DELETE places the key request in the same non-body slot as GetAsync's GET, so the
            // key is sent the same way for reading and deleting a type.
            return SetAsync((service) => service.DeleteAsync(request, cancellationToken),
                (publisher) => publisher.PublishAsync("RenneVik.Warehouse.MaterialType:Delete", request, null, cancellationToken),
                (baseUri) => SendAsAsync<RenneVik.Response.Response>(HttpMethod.Delete, "materialType/delete", null, request, null, null, null, "application/json", null, cancellationToken));
        }
    }
}
