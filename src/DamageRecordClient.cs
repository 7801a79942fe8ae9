/*
 * Exposes warehouse damage record operations by forwarding every call to the BaseClient helpers.
 * The base is built from the service provider and the fixed string "wh". Read methods give
 * GetAsync a direct call on IDamageRecordService plus a factory that builds an HTTP request from a
 * base URI. Write methods give SetAsync the service call, a publish of the request under an event
 * name and, except for sync, an HTTP request factory. Which route actually runs is decided inside
 * BaseClient, and this class keeps no state of its own.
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
/// 废旧物资流水访问客户端类
/// </summary>
[Description("废旧物资流水访问客户端类")]
[DisplayName("废旧物资流水访问客户端类")]
public class DamageRecordClient(IServiceProvider provider)
    : BaseClient<IDamageRecordService>(provider, "wh"), IDamageRecordClient
{

    /// <summary>
    /// 获取废旧物资流水分页列表
    /// </summary>
    [DisplayName("获取废旧物资流水分页列表")]
    public virtual Task<IPagedList<DamageRecordItemResponse>> PageAsync(PageDamageRecordRequest request,
        CancellationToken cancellationToken = default)
    {
        // Paging POSTs to damageRecord/page with the request as the fifth argument and a JSON
        // content type. The HTTP route is typed as the Response<IPagedList<...>> envelope, while
        // this method returns the paged list itself.
        return GetAsync(service => service.PageAsync(request, cancellationToken), baseUri =>
            SendAsAsync<Response<IPagedList<DamageRecordItemResponse>>>(HttpMethod.Post,
                    "damageRecord/page",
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
    /// 获取废旧物资流水列表
    /// </summary>
    [DisplayName("获取废旧物资流水列表")]
    public virtual Task<IEnumerable<DamageRecordItemResponse>> GetListAsync(ListDamageRecordRequest request,
        CancellationToken cancellationToken = default)
    {
        // Same shape as paging, but it posts to damageRecord/list and yields an unpaged sequence
        // of item responses.
        return GetAsync(service => service.GetListAsync(request, cancellationToken), baseUri =>
            SendAsAsync<Response<IEnumerable<DamageRecordItemResponse>>>(HttpMethod.Post,
                    "damageRecord/list",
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
    /// 获取单条废旧物资流水对象实例
    /// </summary>
    [DisplayName("获取单条废旧物资流水对象实例")]
    public virtual Task<DamageRecordResponse> GetAsync(KeyDamageRecordRequest request,
        CancellationToken cancellationToken = default)
    {
        // Unlike the POST calls, this GET passes the key request as the fourth argument and leaves
        // the fifth null. Both routes share the caller's cancellation token.
        return GetAsync(service => service.GetAsync(request, cancellationToken), baseUri =>
            SendAsAsync<Response<DamageRecordResponse>>(HttpMethod.Get,
                    "damageRecord/get",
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
    /// 设置废旧物资流水
    /// </summary>
    [DisplayName("设置废旧物资流水")]
    public virtual Task<bool> SetAsync(SetDamageRecordRequest request,
        CancellationToken cancellationToken = default)
    {
        // The base SetAsync receives three routes: the direct service write, a publish of the
        // request under "RenneVik.Warehouse.DamageRecord:Set" with null as its third argument, and
        // a POST to damageRecord/set. That POST is typed as the non-generic Response, and the
        // method reports only a bool.
        return SetAsync(service =>
                service.SetAsync(request, cancellationToken),
            publisher => publisher.PublishAsync(
                "RenneVik.Warehouse.DamageRecord:Set", request, null, cancellationToken),
            baseUri =>
                SendAsAsync<RenneVik.Response.Response>(HttpMethod.Post,
                        "damageRecord/set",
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
    /// 同步废旧物资流水对象实例
    /// </summary>
    public virtual Task<bool> SyncAsync(SyncRequest<SetDamageRecordRequest> request,
        CancellationToken cancellationToken = default)
    {
        // Sync uses the two-argument SetAsync form, supplying only the service call and a publish
        // under the ":Sync" name. No HTTP request factory is given, so this client builds no HTTP
        // request for sync.
        return SetAsync(service =>
                service.SyncAsync(request, cancellationToken),
            publisher => publisher.PublishAsync(
                "RenneVik.Warehouse.DamageRecord:Sync", request, null, cancellationToken)
        );
    }

    /// <summary>
    /// 删除废旧物资流水
    /// </summary>
    [DisplayName("删除废旧物资流水")]
    public virtual Task<bool> DeleteAsync(KeyDamageRecordRequest request,
        CancellationToken cancellationToken = default)
    {
        // Delete hands over the same three kinds of route as SetAsync. Its HTTP route uses the
        // DELETE verb on damageRecord/delete and passes the key in the fourth argument, as the GET
        // does.
        return SetAsync(service =>
                service.DeleteAsync(request, cancellationToken),
            publisher => publisher.PublishAsync(
                "RenneVik.Warehouse.DamageRecord:Delete", request, null, cancellationToken),
            baseUri =>
                SendAsAsync<RenneVik.Response.Response>(HttpMethod.Delete,
                        "damageRecord/delete",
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
