/*
 * Implements IInRecordClient for inbound records by delegating to BaseClient, which is created
 * from the service provider and the fixed string "wh". Reads pass GetAsync both an
 * IInRecordService call and a builder for an HTTP request relative to a base URI. Writes pass
 * SetAsync the service call and an event publish, plus an HTTP builder for everything but sync.
 * BaseClient chooses among these routes, and the class itself holds nothing.
 */
using RenneVik.CAP;
using RenneVik.Client;
using RenneVik.Request;
using RenneVik.Response;
using RenneVik.Warehouse.Request;
using RenneVik.Warehouse.Response;
using RenneVik.Warehouse.Service;
using System.ComponentModel;

namespace RenneVik.Warehouse.Client;

/// <summary>
/// 入库记录访问客户端类
/// </summary>
[Description("入库记录访问客户端类")]
[DisplayName("入库记录访问客户端类")]
public class InRecordClient(IServiceProvider provider)
    : BaseClient<IInRecordService>(provider, "wh"), IInRecordClient
{

    /// <summary>
    /// 获取入库记录分页列表
    /// </summary>
    [DisplayName("获取入库记录分页列表")]
    public virtual Task<IPagedList<InRecordItemResponse>> PageAsync(PageInRecordRequest request,
        CancellationToken cancellationToken = default)
    {
        // Sends a POST to inRecord/page with the request in the fifth argument and a JSON content
        // type. The route is typed as the Response<IPagedList<...>> envelope, while the caller
        // receives the paged list.
        return GetAsync(service => service.PageAsync(request, cancellationToken), baseUri =>
            SendAsAsync<Response<IPagedList<InRecordItemResponse>>>(HttpMethod.Post,
                    "inRecord/page",
                    null,
                    null,
                    request,
                    null,
                    null,
                    "application/json",
                    null,
                    cancellationToken)
        );
    }

    /// <summary>
    /// 获取入库记录列表
    /// </summary>
    [DisplayName("获取入库记录列表")]
    public virtual Task<IEnumerable<InRecordItemResponse>> GetListAsync(ListInRecordRequest request,
        CancellationToken cancellationToken = default)
    {
        // Same as paging but targets inRecord/list, yielding an unpaged enumerable of item
        // responses.
        return GetAsync(service => service.GetListAsync(request, cancellationToken), baseUri =>
            SendAsAsync<Response<IEnumerable<InRecordItemResponse>>>(HttpMethod.Post,
                    "inRecord/list",
                    null,
                    null,
                    request,
                    null,
                    null,
                    "application/json",
                    null,
                    cancellationToken)
        );
    }

    /// <summary>
    /// 获取单条入库记录对象实例
    /// </summary>
    [DisplayName("获取单条入库记录对象实例")]
    public virtual Task<InRecordResponse> GetAsync(KeyInRecordRequest request,
        CancellationToken cancellationToken = default)
    {
        // For this GET the key request occupies the fourth argument and the fifth stays null. The
        // POST methods use the opposite arrangement.
        return GetAsync(service => service.GetAsync(request, cancellationToken), baseUri =>
            SendAsAsync<Response<InRecordResponse>>(HttpMethod.Get,
                    "inRecord/get",
                    null,
                    request,
                    null,
                    null,
                    null,
                    "application/json",
                    null,
                    cancellationToken)
        );
    }

    /// <summary>
    /// 设置入库记录
    /// </summary>
    [DisplayName("设置入库记录")]
    public virtual Task<bool> SetAsync(SetInRecordRequest request,
        CancellationToken cancellationToken = default)
    {
        // The base SetAsync is given the service write, a publish of the request under
        // "RenneVik.Warehouse.InRecord:Set" with null third argument, and a POST to inRecord/set.
        // That POST is typed as the non-generic Response, and the method yields a bool.
        return SetAsync(service =>
                service.SetAsync(request, cancellationToken),
            publisher => publisher.PublishAsync(
                "RenneVik.Warehouse.InRecord:Set", request, null, cancellationToken),
            baseUri =>
                SendAsAsync<RenneVik.Response.Response>(HttpMethod.Post,
                        "inRecord/set",
                        null,
                        null,
                        request,
                        null,
                        null,
                        "application/json",
                        null,
                        cancellationToken)
        );
    }

    /// <summary>
    /// 同步入库记录对象实例
    /// </summary>
    public virtual Task<bool> SyncAsync(SyncRequest<SetInRecordRequest> request,
        CancellationToken cancellationToken = default)
    {
        // Sync supplies just two routes, the service call and a publish under the ":Sync" name. No
        // HTTP request is built for it here.
        return SetAsync(service =>
                service.SyncAsync(request, cancellationToken),
            publisher => publisher.PublishAsync(
                "RenneVik.Warehouse.InRecord:Sync", request, null, cancellationToken)
        );
    }

    /// <summary>
    /// 删除入库记录
    /// </summary>
    [DisplayName("删除入库记录")]
    public virtual Task<bool> DeleteAsync(KeyInRecordRequest request,
        CancellationToken cancellationToken = default)
    {
        // Delete follows set's three-route pattern, but sends DELETE to inRecord/delete with the
        // key in the fourth argument, laid out like the GET.
        return SetAsync(service =>
                service.DeleteAsync(request, cancellationToken),
            publisher => publisher.PublishAsync(
                "RenneVik.Warehouse.InRecord:Delete", request, null, cancellationToken),
            baseUri =>
                SendAsAsync<RenneVik.Response.Response>(HttpMethod.Delete,
                        "inRecord/delete",
                        null,
                        request,
                        null,
                        null,
                        null,
                        "application/json",
                        null,
                        cancellationToken)
        );
    }
}
