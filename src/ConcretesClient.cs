/*
 * Serves concrete reads and writes plus two calculation queries, each built by passing delegates
 * to the inherited GetAsync and SetAsync helpers. Reads and both queries supply a direct
 * IConcretesService call and an HTTP request under "concretes/". Writes also supply a CAP publish
 * on a "RenneVik.Warehouse.Concretes:" topic. Sync is the one write without an HTTP route. Besides
 * the usual set and delete, SetUseStateAsync changes one entry's use state through the same three
 * routes.
 */
using RenneVik.Client;
using RenneVik.Common;
using RenneVik.Request;
using RenneVik.Response;
using RenneVik.Warehouse.Request;
using RenneVik.Warehouse.Response;
using static Furion.FriendlyException.Oops;
using System.ComponentModel;
using DotNetCore.CAP;
using Microsoft.AspNetCore.Mvc;
using RenneVik.CAP;
using RenneVik.Warehouse.Service;
namespace RenneVik.Warehouse.Client;

/// <summary>
/// 混凝土物资访问客户端类
/// </summary>
[Description("混凝土物资访问客户端类")]
[DisplayName("混凝土物资访问客户端类")]
public class ConcretesClient : BaseClient<IConcretesService>, IConcretesClient, ISetClient<SetConcretesRequest>
{
    /// <summary>
    /// 构造函数
    /// </summary>
    /// <param name="provider"></param>
    public ConcretesClient(IServiceProvider provider) : base(provider, "wh")
    { }


	/// <summary>
	/// 获取混凝土物资分页列表
	/// </summary>
	/// <param name="request"></param>
	/// <param name="cancellationToken"></param>
	/// <returns></returns>
	[DisplayName("获取混凝土物资分页列表")]
	public virtual Task<IPagedList<ConcretesItemResponse>> PageAsync(PageConcretesRequest request, CancellationToken cancellationToken = default)
	{
		// The request goes in the fourth SendAsAsync argument under POST, and the result is
		// unwrapped from a Response around a paged list.
		return GetAsync(service => service.PageAsync(request, cancellationToken),
		baseUri => SendAsAsync<Response<IPagedList<ConcretesItemResponse>>>(HttpMethod.Post, "concretes/page",
		default, default, request, default, default, "application/json", default, cancellationToken));
	}

	/// <summary>
	/// 获取混凝土物资列表
	/// </summary>
	/// <param name="request"></param>
	/// <param name="cancellationToken"></param>
	/// <returns></returns>
	[DisplayName("获取混凝土物资列表")]
	public virtual Task<IEnumerable<ConcretesItemResponse>> GetListAsync(ListConcretesRequest request, CancellationToken cancellationToken = default)
	{
		// This matches PageAsync's layout against "concretes/list", returning an unpaged sequence.
		return GetAsync(service => service.GetListAsync(request, cancellationToken),
		baseUri => SendAsAsync<Response<IEnumerable<ConcretesItemResponse>>>(HttpMethod.Post, "concretes/list",
		default, default, request, default, default, "application/json", default, cancellationToken));
	}

	/// <summary>
	/// 获取单条混凝土物资对象实例
	/// </summary>
	/// <param name="request"></param>
	/// <param name="cancellationToken"></param>
	/// <returns></returns>
	[DisplayName("获取单条混凝土物资对象实例")]
	public virtual Task<ConcretesResponse> GetAsync(KeyConcretesRequest request, CancellationToken cancellationToken = default)
	{
		// Under GET the key moves to the third argument slot, as in DeleteAsync, instead of the
		// fourth slot the POST calls use.
		return GetAsync(service => service.GetAsync(request, cancellationToken),
		baseUri => SendAsAsync<Response<ConcretesResponse>>(HttpMethod.Get, "concretes/get",
		default, request, default, default, default, "application/json", default, cancellationToken));
	}

    /// <summary>
	/// 设置混凝土物资
	/// </summary>
    /// <param name="request"></param>
	/// <param name="cancellationToken"></param>
	/// <returns></returns>
	[DisplayName("设置混凝土物资")]
    public virtual Task<bool> SetAsync(SetConcretesRequest request, CancellationToken cancellationToken = default)
    {
        // Set offers service, CAP event and HTTP routes. The "RenneVik.Warehouse.Concretes:Set"
        // topic must equal the subscriber's name, or the event goes unhandled.
        return SetAsync(service => service.SetAsync(request, cancellationToken),
            publisher => publisher.PublishAsync("RenneVik.Warehouse.Concretes:Set", request, callbackName: default, cancellationToken),
            baseUri => SendAsAsync<RenneVik.Response.Response>(HttpMethod.Post, "concretes/set",
                default, default, request, default, default, "application/json", default, cancellationToken));
    }

	/// <summary>
	/// Only the service and publisher delegates are given, so sync has no HTTP route. The whole
	/// SyncRequest is published on ":Sync".
	/// </summary>
	public virtual Task<bool> SyncAsync(SyncRequest<SetConcretesRequest> request, CancellationToken cancellationToken = default)
	{
		return SetAsync(service => service.SyncAsync(request, cancellationToken),
			publisher => publisher.PublishAsync("RenneVik.Warehouse.Concretes:Sync", request, callbackName: default, cancellationToken));
	}

	/// <summary>
	/// 删除混凝土物资
	/// </summary>
	/// <param name="request"></param>
	/// <param name="cancellationToken"></param>
	/// <returns></returns>
	[DisplayName("删除混凝土物资")]
    public virtual Task<bool> DeleteAsync(KeyConcretesRequest request, CancellationToken cancellationToken = default)
    {
        // Delete uses HTTP DELETE with the key in the third slot and publishes only the key on
        // ":Delete".
        return SetAsync(service => service.DeleteAsync(request, cancellationToken),
            publisher => publisher.PublishAsync("RenneVik.Warehouse.Concretes:Delete", request, callbackName: default, cancellationToken),
            baseUri => SendAsAsync<RenneVik.Response.Response>(HttpMethod.Delete, "concretes/delete",
                default, request, default, default, default, "application/json", default, cancellationToken));
    }

	/// <summary>
	/// 修改指定混凝土的使用状态
	/// </summary>
	/// <param name="request">参数</param>
	/// <param name="cancellationToken">取消操作</param>
	/// <returns></returns>
	[DisplayName("修改指定混凝土的使用状态")]
	public virtual Task<bool> SetUseStateAsync([FromBody] KeyValuePair<long, bool> request, CancellationToken cancellationToken)
	{
		// The KeyValuePair pairs a long with a bool and is used unchanged as the service argument,
		// the ":SetUseState" event payload and the POST body. Every subscriber and endpoint must
		// therefore read it as that pair type. Unlike the other methods, cancellationToken has no
		// default here, so callers must pass one. For example, a caller might pass a token that
		// can never be cancelled.
		return SetAsync(service => service.SetUseStateAsync(request, cancellationToken),
			publisher => publisher.PublishAsync("RenneVik.Warehouse.Concretes:SetUseState", request, callbackName: default, cancellationToken),
			baseUri => SendAsAsync<RenneVik.Response.Response>(HttpMethod.Post, "concretes/setUseState",
				default, default, request, default, default, "application/json", default, cancellationToken));
	}

	/// <summary>
	/// 根据混凝土配比获取并计算对应的信息
	/// </summary>
	/// <param name="request">参数</param>
	/// <param name="cancellationToken">取消操作</param>
	/// <returns></returns>
	[DisplayName("根据混凝土配比获取并计算对应的信息")]
	public Task<IEnumerable<ConcretesItemClientResponse>> GetConcreteItemsAsync(ConcreteLabelRequest request, CancellationToken cancellationToken = default)
	{
		// This method is not virtual, unlike the CRUD methods, so subclasses cannot override it.
		// It posts to the mixed-case path "concretes/GetConcreteItems" and returns the service's
		// computed items unchanged.
		return GetAsync(service => service.GetConcreteItemsAsync(request, cancellationToken),
		baseUri => SendAsAsync<Response<IEnumerable<ConcretesItemClientResponse>>>(HttpMethod.Post, "concretes/GetConcreteItems",
		default, default, request,  default, default, "application/json", default, cancellationToken ));
	}

	/// <summary>
	/// 根据搅拌站车间信息配比获取可申领量
	/// </summary>
	/// <param name="request">参数</param>
	/// <param name="cancellationToken">取消操作</param>
	/// <returns></returns>
	[DisplayName("根据搅拌站车间信息配比获取可申领量")]
	public Task<IEnumerable<ValueText<int, decimal>>> GetShopFloorApplyVolumeAsync(ShopFloorRatioRequest request, CancellationToken cancellationToken = default)
	{
		// This is also non-virtual and posts to a mixed-case path. Each ValueText<int, decimal>
		// entry is passed through exactly as the service or endpoint returns it, with no filtering
		// or sorting here.
		return GetAsync(service => service.GetShopFloorApplyVolumeAsync(request, cancellationToken),
		baseUri => SendAsAsync<Response<IEnumerable<ValueText<int, decimal>>>>(HttpMethod.Post, "concretes/GetShopFloorApplyVolume",
		default, default, request, default, default, "application/json", default, cancellationToken));
	}
}
