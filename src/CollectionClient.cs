/*
 * Serves collection reads and writes by passing each operation, as delegates, to the inherited
 * GetAsync and SetAsync helpers. Reads supply a direct ICollectionService call and an HTTP
 * request. Writes add a CAP publish on a "RenneVik.Warehouse.Collection:" topic, and sync offers
 * no HTTP route. Endpoint paths sit under "collection/", so each path and topic string must match
 * what the server and subscribers register.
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
using RenneVik.CAP;
using RenneVik.Warehouse.Service;
namespace RenneVik.Warehouse.Client;

/// <summary>
/// 物资收藏列访问客户端类
/// </summary>
[Description("物资收藏列访问客户端类")]
[DisplayName("物资收藏列访问客户端类")]
public class CollectionClient : BaseClient<ICollectionService>, ICollectionClient, ISetClient<SetCollectionRequest>
{
    /// <summary>
    /// 构造函数
    /// </summary>
    /// <param name="provider"></param>
    public CollectionClient(IServiceProvider provider) : base(provider, "wh")
    { }


	/// <summary>
	/// 获取物资收藏列分页列表
	/// </summary>
	/// <param name="request"></param>
	/// <param name="cancellationToken"></param>
	/// <returns></returns>
	[DisplayName("获取物资收藏列分页列表")]
	public virtual Task<IPagedList<CollectionItemResponse>> PageAsync(PageCollectionRequest request, CancellationToken cancellationToken = default)
	{
		// POST with the request in the fourth SendAsAsync argument, the slot used by every POST in
		// this class. The reply is unwrapped from a Response around a paged list.
		return GetAsync(service => service.PageAsync(request, cancellationToken),
		baseUri => SendAsAsync<Response<IPagedList<CollectionItemResponse>>>(HttpMethod.Post, "collection/page",
		default, default, request, default, default, "application/json", default, cancellationToken));
	}

	/// <summary>
	/// 获取物资收藏列列表
	/// </summary>
	/// <param name="request"></param>
	/// <param name="cancellationToken"></param>
	/// <returns></returns>
	[DisplayName("获取物资收藏列列表")]
	public virtual Task<IEnumerable<CollectionItemResponse>> GetListAsync(ListCollectionRequest request, CancellationToken cancellationToken = default)
	{
		// This has the same argument layout as PageAsync but targets "collection/list" and yields
		// an unpaged sequence.
		return GetAsync(service => service.GetListAsync(request, cancellationToken),
		baseUri => SendAsAsync<Response<IEnumerable<CollectionItemResponse>>>(HttpMethod.Post, "collection/list",
		default, default, request, default, default, "application/json", default, cancellationToken));
	}

	/// <summary>
	/// 获取单条物资收藏列对象实例
	/// </summary>
	/// <param name="request"></param>
	/// <param name="cancellationToken"></param>
	/// <returns></returns>
	[DisplayName("获取单条物资收藏列对象实例")]
	public virtual Task<CollectionResponse> GetAsync(KeyCollectionRequest request, CancellationToken cancellationToken = default)
	{
		// Under GET the key sits in the third argument slot, matching DeleteAsync, instead of the
		// fourth slot used by the POST calls.
		return GetAsync(service => service.GetAsync(request, cancellationToken),
		baseUri => SendAsAsync<Response<CollectionResponse>>(HttpMethod.Get, "collection/get",
		default, request, default, default, default, "application/json", default, cancellationToken));
	}

    /// <summary>
	/// 设置物资收藏列
	/// </summary>
    /// <param name="request"></param>
	/// <param name="cancellationToken"></param>
	/// <returns></returns>
	[DisplayName("设置物资收藏列")]
    public virtual Task<bool> SetAsync(SetCollectionRequest request, CancellationToken cancellationToken = default)
    {
        // Set offers three routes: service, CAP event, and HTTP. The
        // "RenneVik.Warehouse.Collection:Set" topic name has to match the subscriber's, or the
        // event is not handled.
        return SetAsync(service => service.SetAsync(request, cancellationToken),
            publisher => publisher.PublishAsync("RenneVik.Warehouse.Collection:Set", request, callbackName: default, cancellationToken),
            baseUri => SendAsAsync<RenneVik.Response.Response>(HttpMethod.Post, "collection/set",
                default, default, request, default, default, "application/json", default, cancellationToken));
    }

	/// <summary>
	/// Sync passes SetAsync no HTTP delegate, so it can only reach the service or the ":Sync"
	/// topic. The published payload is the full SyncRequest wrapper.
	/// </summary>
	public virtual Task<bool> SyncAsync(SyncRequest<SetCollectionRequest> request, CancellationToken cancellationToken = default)
	{
		return SetAsync(service => service.SyncAsync(request, cancellationToken),
			publisher => publisher.PublishAsync("RenneVik.Warehouse.Collection:Sync", request, callbackName: default, cancellationToken));
	}

	/// <summary>
	/// 删除物资收藏列
	/// </summary>
	/// <param name="request"></param>
	/// <param name="cancellationToken"></param>
	/// <returns></returns>
	[DisplayName("删除物资收藏列")]
    public virtual Task<bool> DeleteAsync(KeyCollectionRequest request, CancellationToken cancellationToken = default)
    {
        // Delete sends HTTP DELETE with the key in the third slot and publishes that key alone on
        // ":Delete", so subscribers receive no record body.
        return SetAsync(service => service.DeleteAsync(request, cancellationToken),
            publisher => publisher.PublishAsync("RenneVik.Warehouse.Collection:Delete", request, callbackName: default, cancellationToken),
            baseUri => SendAsAsync<RenneVik.Response.Response>(HttpMethod.Delete, "collection/delete",
                default, request, default, default, default, "application/json", default, cancellationToken));
    }
}
