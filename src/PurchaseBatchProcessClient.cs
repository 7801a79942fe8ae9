using DotNetCore.CAP;
using Microsoft.AspNetCore.Http;
using System.ComponentModel;
using RenneVik.Client;
using RenneVik.Request;
using RenneVik.Response;
using RenneVik.Warehouse.Request;
using RenneVik.Warehouse.Response;
using RenneVik.Warehouse.Service;

namespace RenneVik.Warehouse.Client;

/// <summary>
/// 采购批次表流程明细访问客户端类
/// </summary>
[Description("采购批次表流程明细访问客户端类")]
[DisplayName("采购批次表流程明细访问客户端类")]
public class PurchaseBatchProcessClient(IServiceProvider provider) : BaseClient<IPurchaseBatchProcessService>(provider, "wh"), IPurchaseBatchProcessClient
{
    /// <summary>
    ///┃功能描述：获取采购批次表流程明细分页列表
    ///┃------------
    ///┃参数：
    ///┃  request ：请求对象
    ///┃  cancellationToken ：标记任务取消
    ///┃返回：
    ///┃  T ：采购批次表流程明细分页数据
    ///┗━━━━━━━━━━━━
    /// </summary>
    [DisplayName("获取采购批次表流程明细分页列表")]
    public virtual Task<IPagedList<PurchaseBatchProcessItemResponse>?> PageAsync(PagePurchaseBatchProcessRequest request, CancellationToken cancellationToken = default)
    {
        // Two delegates go to GetAsync: a call on the local service and an HTTP fallback against
        // the relative path "purchaseBatchProcess/page". Which one runs is decided by BaseClient,
        // keyed by the "wh" name given in the constructor. The request goes in the POST body.
        return GetAsync(async service => await service.PageAsync(request, cancellationToken), baseUri => SendAsAsync<Response<IPagedList<PurchaseBatchProcessItemResponse>>>(HttpMethod.Post, "purchaseBatchProcess/page", body: request, cancellationToken: cancellationToken));
    }

    /// <summary>
    ///┃功能描述：获取采购批次表流程明细列表
    ///┃------------
    ///┃参数：
    ///┃  request ：请求对象
    ///┃  cancellationToken ：标记任务取消
    ///┃返回：
    ///┃  T ：采购批次表流程明细列表
    ///┗━━━━━━━━━━━━
    /// </summary>
    [DisplayName("获取采购批次表流程明细列表")]
    public virtual Task<IEnumerable<PurchaseBatchProcessItemResponse>?> GetListAsync(ListPurchaseBatchProcessRequest request, CancellationToken cancellationToken = default)
    {
        // This works like PageAsync, but it posts to "purchaseBatchProcess/list" and expects the
        // response to wrap a plain sequence instead of a paged list.
        return GetAsync(async service => await service.GetListAsync(request, cancellationToken), baseUri => SendAsAsync<Response<IEnumerable<PurchaseBatchProcessItemResponse>>>(HttpMethod.Post, "purchaseBatchProcess/list", body: request, cancellationToken: cancellationToken));
    }

    /// <summary>
    ///┃功能描述：获取单条采购批次表流程明细对象实例
    ///┃------------
    ///┃参数：
    ///┃  request ：请求对象
    ///┃  cancellationToken ：标记任务取消
    ///┃返回：
    ///┃  T ：采购批次表流程明细实体
    ///┗━━━━━━━━━━━━
    /// </summary>
    [DisplayName("获取单条采购批次表流程明细对象实例")]
    public virtual Task<PurchaseBatchProcessResponse?> GetAsync(KeyPurchaseBatchProcessRequest request, CancellationToken cancellationToken = default)
    {
        // This is a GET, so the request is passed as the fourth argument rather than as a body;
        // the third argument is deliberately null. Keep the two in that order if the signature is
        // touched.
        return GetAsync(async service => await service.GetAsync(request, cancellationToken), baseUri => SendAsAsync<Response<PurchaseBatchProcessResponse>>(HttpMethod.Get, "purchaseBatchProcess/get", null, request, cancellationToken: cancellationToken));
    }

    /// <summary>
    ///┃功能描述：设置采购批次表流程明细
    ///┃------------
    ///┃参数：
    ///┃  request ：请求对象
    ///┃  cancellationToken ：标记任务取消
    ///┃返回：
    ///┃  Task<bool> ：操作是否成功
    ///┗━━━━━━━━━━━━
    /// </summary>
    [DisplayName("设置采购批次表流程明细")]
    public virtual Task<bool> SetAsync(SetPurchaseBatchProcessRequest request, CancellationToken cancellationToken = default)
    {
        // SetAsync takes three routes: the local service, a CAP publish on the topic
        // "RenneVik.Warehouse.PurchaseBatchProcess:Set", and an HTTP POST. A consumer must
        // subscribe to this exact topic string, so renaming it silently breaks delivery.
        return SetAsync(async service => await service.SetAsync(request, cancellationToken),
            async publisher => await publisher.PublishAsync<SetPurchaseBatchProcessRequest>("RenneVik.Warehouse.PurchaseBatchProcess:Set", request, cancellationToken: cancellationToken),
            baseUri => SendAsAsync<RenneVik.Response.Response>(HttpMethod.Post, "purchaseBatchProcess/set", body: request, cancellationToken: cancellationToken));
    }

    /// <summary>
    ///┃功能描述：同步采购批次表流程明细
    ///┃------------
    ///┃参数：
    ///┃  request ：请求对象
    ///┃  cancellationToken ：标记任务取消
    ///┃返回：
    ///┃  Task<bool> ：操作是否成功
    ///┗━━━━━━━━━━━━
    /// </summary>
    public virtual Task<bool> SyncAsync(SyncRequest<SetPurchaseBatchProcessRequest> request, CancellationToken cancellationToken = default)
    {
        // Sync passes no HTTP delegate, so only the local service or the
        // "PurchaseBatchProcess:Sync" bus topic can carry it. With neither available, no remote
        // call is made.
        return SetAsync(async service => await service.SyncAsync(request, cancellationToken),
            async publisher => await publisher.PublishAsync("RenneVik.Warehouse.PurchaseBatchProcess:Sync", request, cancellationToken: cancellationToken));
    }

    /// <summary>
    ///┃功能描述：删除采购批次表流程明细
    ///┃------------
    ///┃参数：
    ///┃  request ：请求对象
    ///┃  cancellationToken ：标记任务取消
    ///┃返回：
    ///┃  Task<bool> ：操作是否成功
    ///┗━━━━━━━━━━━━
    /// </summary>
    [DisplayName("删除采购批次表流程明细")]
    public virtual Task<bool> DeleteAsync(KeyPurchaseBatchProcessRequest request, CancellationToken cancellationToken = default)
    {
        // Delete publishes the key request on "PurchaseBatchProcess:Delete". Its HTTP route is a
        // DELETE that carries the key as the fourth argument, not as a body, just as the GET does.
        return SetAsync(async service => await service.DeleteAsync(request, cancellationToken),
            async publisher => await publisher.PublishAsync("RenneVik.Warehouse.PurchaseBatchProcess:Delete", request, cancellationToken: cancellationToken),
            baseUri => SendAsAsync<RenneVik.Response.Response>(HttpMethod.Delete, "purchaseBatchProcess/delete", null, request, cancellationToken: cancellationToken));
    }
}
