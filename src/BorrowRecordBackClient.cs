using System.ComponentModel;

namespace RenneVik.Warehouse.Client;

/// <summary>
/// 还库记录访问客户端类
/// </summary>
[Description("还库记录访问客户端类")]
[DisplayName("还库记录访问客户端类")]
public class BorrowRecordBackClient : BaseClient<IBorrowRecordBackService>,IBorrowRecordBackClient,ISetClient<SetBorrowRecordBackRequest>
{
    /// <summary>
    /// 构造函数
    /// </summary>
    /// <param name="provider"></param>
    public BorrowRecordBackClient(IServiceProvider provider)
        : base(provider, "wh")
    {
    }

    /// <summary>
    /// 获取还库记录分页列表
    /// </summary>
    /// <param name="request"></param>
    /// <param name="cancellationToken"></param>
    /// <returns></returns>
    [DisplayName("获取还库记录分页列表")]
    public virtual Task<IPagedList<BorrowRecordBackItemResponse>> PageAsync(PageBorrowRecordBackRequest request, CancellationToken cancellationToken = default) =>
        GetAsync(service => service.PageAsync(request, cancellationToken), baseUri =>
        SendAsAsync<Response<IPagedList<BorrowRecordBackItemResponse>>>(HttpMethod.Post,
            "borrowRecordBack/page",body: request,cancellationToken: cancellationToken));

    /// <summary>
    /// 获取还库记录列表
    /// </summary>
    /// <param name="request"></param>
    /// <param name="cancellationToken"></param>
    /// <returns></returns>
    [DisplayName("获取还库记录列表")]
    public virtual Task<IEnumerable<BorrowRecordBackItemResponse>> GetListAsync(ListBorrowRecordBackRequest request, CancellationToken cancellationToken = default) =>
        GetAsync(service => service.GetListAsync(request, cancellationToken), baseUri =>
        SendAsAsync<Response<IEnumerable<BorrowRecordBackItemResponse>>>(HttpMethod.Post,
            "borrowRecordBack/list",body: request,cancellationToken: cancellationToken));

    /// <summary>
    /// 获取单条还库记录对象实例
    /// </summary>
    /// <param name="request"></param>
    /// <param name="cancellationToken"></param>
    /// <returns></returns>
    [DisplayName("获取单条还库记录对象实例")]
    public virtual Task<BorrowRecordBackResponse> GetAsync(KeyBorrowRecordBackRequest request, CancellationToken cancellationToken = default) =>
        GetAsync(service => service.GetAsync(request, cancellationToken), baseUri =>
        SendAsAsync<Response<BorrowRecordBackResponse>>(HttpMethod.Get,
            "borrowRecordBack/get",null,request,cancellationToken: cancellationToken));

    /// <summary>
    /// 设置还库记录
    /// </summary>
    /// <param name="request"></param>
    /// <param name="cancellationToken"></param>
    /// <returns></returns>
    [DisplayName("设置还库记录")]
    public virtual Task<bool> SetAsync(SetBorrowRecordBackRequest request, CancellationToken cancellationToken = default) =>
        SetAsync(service => service.SetAsync(request, cancellationToken),
            publisher => publisher.PublishAsync("RenneVik.Warehouse.BorrowRecordBack:Set",request,cancellationToken: cancellationToken),
            baseUri =>
        SendAsAsync<RenneVik.Response.Response>(HttpMethod.Post,
            "borrowRecordBack/set",body: request,cancellationToken: cancellationToken));

    /// <summary>
    /// The return-record sync hands the base SetAsync a service delegate and a publisher delegate,
    /// but no HTTP delegate. Only SetAsync and DeleteAsync in this class can fall back to the
    /// remote "borrowRecordBack" routes, so a sync never takes that path. The published message is
    /// the whole SyncRequest, sent on the "RenneVik.Warehouse.BorrowRecordBack:Sync" topic. That
    /// name is distinct from the per-record ":Set" topic, so handlers for single sets will not
    /// receive sync batches. Note that delete sends the key through the query argument rather than
    /// the body. Set, page and list send their request as content, so a new operation should pick
    /// the same slot as its closest match. The topic and route strings are matched only at run
    /// time. Keep them identical to the service's subscriptions and controller routes when renaming
    /// anything here.
    /// </summary>
    public virtual Task<bool> SyncAsync(SyncRequest<SetBorrowRecordBackRequest> request, CancellationToken cancellationToken = default)
    =>SetAsync(service => service.SyncAsync(request, cancellationToken),
        publisher => publisher.PublishAsync("RenneVik.Warehouse.BorrowRecordBack:Sync",request,cancellationToken: cancellationToken)
        );

    /// <summary>
    /// 删除还库记录
    /// </summary>
    /// <param name="request"></param>
    /// <param name="cancellationToken"></param>
    /// <returns></returns>
    [DisplayName("删除还库记录")]
    public virtual Task<bool> DeleteAsync(KeyBorrowRecordBackRequest request, CancellationToken cancellationToken = default) =>
        SetAsync(service => service.DeleteAsync(request, cancellationToken),
            publisher => publisher.PublishAsync("RenneVik.Warehouse.BorrowRecordBack:Delete",request,cancellationToken: cancellationToken),
            baseUri =>
        SendAsAsync<RenneVik.Response.Response>(HttpMethod.Delete,
            "borrowRecordBack/delete",null,request,cancellationToken: cancellationToken));
}
