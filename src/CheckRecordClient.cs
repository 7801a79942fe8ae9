/*
 * Serves check-record reads and writes by handing each operation, as delegates, to the inherited
 * GetAsync and SetAsync helpers rather than doing the work itself. Reads supply a direct
 * ICheckRecordService call and an HTTP request. Writes add a CAP publish delegate, except sync,
 * which has no HTTP route. HTTP paths all start with "checkRecord/" and topics with
 * "RenneVik.Warehouse.CheckRecord:", so renaming an endpoint or a subscriber means changing the
 * matching string here.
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
/// 盘点记录访问客户端类
/// </summary>
[Description("盘点记录访问客户端类")]
[DisplayName("盘点记录访问客户端类")]
public class CheckRecordClient : BaseClient<ICheckRecordService>, ICheckRecordClient, ISetClient<SetCheckRecordRequest>
{
    /// <summary>
    /// 构造函数
    /// </summary>
    /// <param name="provider"></param>
    public CheckRecordClient(IServiceProvider provider) : base(provider, "wh")
    { }


	/// <summary>
	/// 获取盘点记录分页列表
	/// </summary>
	/// <param name="request"></param>
	/// <param name="cancellationToken"></param>
	/// <returns></returns>
	[DisplayName("获取盘点记录分页列表")]
	public virtual Task<IPagedList<CheckRecordItemResponse>> PageAsync(PageCheckRecordRequest request, CancellationToken cancellationToken = default)
	{
		// The request goes in the fourth SendAsAsync argument under POST, the same slot used by
		// list and set. The reply is read as a Response wrapping a paged list, and paging is left
		// entirely to the request and the service.
		return GetAsync(service => service.PageAsync(request, cancellationToken),
		baseUri => SendAsAsync<Response<IPagedList<CheckRecordItemResponse>>>(HttpMethod.Post, "checkRecord/page",
		default, default, request, default, default, "application/json", default, cancellationToken));
	}

	/// <summary>
	/// 获取盘点记录列表
	/// </summary>
	/// <param name="request"></param>
	/// <param name="cancellationToken"></param>
	/// <returns></returns>
	[DisplayName("获取盘点记录列表")]
	public virtual Task<IEnumerable<CheckRecordItemResponse>> GetListAsync(ListCheckRecordRequest request, CancellationToken cancellationToken = default)
	{
		// This has the same shape as PageAsync but targets "checkRecord/list", and the result is a
		// plain IEnumerable with no page information.
		return GetAsync(service => service.GetListAsync(request, cancellationToken),
		baseUri => SendAsAsync<Response<IEnumerable<CheckRecordItemResponse>>>(HttpMethod.Post, "checkRecord/list",
		default, default, request, default, default, "application/json", default, cancellationToken));
	}

	/// <summary>
	/// 获取单条盘点记录对象实例
	/// </summary>
	/// <param name="request"></param>
	/// <param name="cancellationToken"></param>
	/// <returns></returns>
	[DisplayName("获取单条盘点记录对象实例")]
	public virtual Task<CheckRecordResponse> GetAsync(KeyCheckRecordRequest request, CancellationToken cancellationToken = default)
	{
		// Under GET the key request moves to the third SendAsAsync argument, the slot DeleteAsync
		// also uses, instead of the fourth slot the POST calls use.
		return GetAsync(service => service.GetAsync(request, cancellationToken),
		baseUri => SendAsAsync<Response<CheckRecordResponse>>(HttpMethod.Get, "checkRecord/get",
		default, request, default, default, default, "application/json", default, cancellationToken));
	}

    /// <summary>
	/// 设置盘点记录
	/// </summary>
    /// <param name="request"></param>
	/// <param name="cancellationToken"></param>
	/// <returns></returns>
	[DisplayName("设置盘点记录")]
    public virtual Task<bool> SetAsync(SetCheckRecordRequest request, CancellationToken cancellationToken = default)
    {
        // Writes take three routes: the local service, a CAP event, and HTTP. The topic
        // "RenneVik.Warehouse.CheckRecord:Set" must match the subscriber's topic name exactly, or
        // the published event reaches no handler.
        return SetAsync(service => service.SetAsync(request, cancellationToken),
            publisher => publisher.PublishAsync("RenneVik.Warehouse.CheckRecord:Set", request, callbackName: default, cancellationToken),
            baseUri => SendAsAsync<RenneVik.Response.Response>(HttpMethod.Post, "checkRecord/set",
                default, default, request, default, default, "application/json", default, cancellationToken));
    }

	/// <summary>
	/// Only the service and publisher delegates are passed, so sync has no HTTP route. The whole
	/// SyncRequest wrapper is published on ":Sync", so that subscriber must accept this type.
	/// </summary>
	public virtual Task<bool> SyncAsync(SyncRequest<SetCheckRecordRequest> request, CancellationToken cancellationToken = default)
	{
		return SetAsync(service => service.SyncAsync(request, cancellationToken),
			publisher => publisher.PublishAsync("RenneVik.Warehouse.CheckRecord:Sync", request, callbackName: default, cancellationToken));
	}

	/// <summary>
	/// 删除盘点记录
	/// </summary>
	/// <param name="request"></param>
	/// <param name="cancellationToken"></param>
	/// <returns></returns>
	[DisplayName("删除盘点记录")]
    public virtual Task<bool> DeleteAsync(KeyCheckRecordRequest request, CancellationToken cancellationToken = default)
    {
        // Delete uses HTTP DELETE with the key in the third slot, as GetAsync does, and publishes
        // only the key on ":Delete".
        return SetAsync(service => service.DeleteAsync(request, cancellationToken),
            publisher => publisher.PublishAsync("RenneVik.Warehouse.CheckRecord:Delete", request, callbackName: default, cancellationToken),
            baseUri => SendAsAsync<RenneVik.Response.Response>(HttpMethod.Delete, "checkRecord/delete",
                default, request, default, default, default, "application/json", default, cancellationToken));
    }
}
