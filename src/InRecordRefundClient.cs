using System.ComponentModel;
using DotNetCore.CAP;
using RenneVik.Client;
using RenneVik.CAP;
using RenneVik.Request;
using RenneVik.Response;
using RenneVik.Warehouse.Request;
using RenneVik.Warehouse.Response;
using RenneVik.Warehouse.Service;

namespace RenneVik.Warehouse.Client
{
  /// <summary>
  /// 退货记录访问客户端类
  /// </summary>
  [Description("退货记录访问客户端类")]
  [DisplayName("退货记录访问客户端类")]
  public class InRecordRefundClient : BaseClient<IInRecordRefundService>, IInRecordRefundClient
  {
    /// <summary>
    /// <inheritdoc />
    /// </summary>
    /// <param name="provider">IServiceProvider</param>
    public InRecordRefundClient(IServiceProvider provider) : base(provider, "wh")
    {

    }

    /// <summary>
    /// 获取退货记录分页列表
    /// </summary>
    /// <param name="request">请求参数</param>
    /// <param name="cancellationToken">取消操作</param>
    /// <returns></returns>
    [DisplayName("获取退货记录分页列表")]
    public virtual Task<IPagedList<InRecordRefundItemResponse>> PageAsync(PageInRecordRefundRequest request, CancellationToken cancellationToken = default)
      => GetAsync(service => service.PageAsync(request, cancellationToken),
         baseUri => SendAsAsync<Response<IPagedList<InRecordRefundItemResponse>>>(HttpMethod.Post, "inRecordRefund/page", body: request, cancellationToken: cancellationToken));

    /// <summary>
    /// 获取退货记录列表
    /// </summary>
    /// <param name="request">请求参数</param>
    /// <param name="cancellationToken">取消操作</param>
    /// <returns></returns>
    [DisplayName("获取退货记录列表")]
    public virtual Task<IEnumerable<InRecordRefundItemResponse>> GetListAsync(ListInRecordRefundRequest request, CancellationToken cancellationToken = default)
      => GetAsync(service => service.GetListAsync(request, cancellationToken),
         baseUri => SendAsAsync<Response<IEnumerable<InRecordRefundItemResponse>>>(HttpMethod.Post, "inRecordRefund/list", body: request, cancellationToken: cancellationToken));

    /// <summary>
    /// 获取单条退货记录对象实例
    /// </summary>
    /// <param name="request">请求参数</param>
    /// <param name="cancellationToken">取消操作</param>
    /// <returns></returns>
    [DisplayName("获取单条退货记录对象实例")]
    public virtual Task<InRecordRefundResponse> GetAsync(KeyInRecordRefundRequest request, CancellationToken cancellationToken = default)
      => GetAsync(service => service.GetAsync(request, cancellationToken),
         baseUri => SendAsAsync<Response<InRecordRefundResponse>>(HttpMethod.Get, "inRecordRefund/get", query: request, cancellationToken: cancellationToken));

    /// <summary>
    /// 设置退货记录
    /// </summary>
    /// <param name="request">请求参数</param>
    /// <param name="cancellationToken">取消操作</param>
    /// <returns></returns>
    [DisplayName("设置退货记录")]
    public virtual Task<bool> SetAsync(SetInRecordRefundRequest request, CancellationToken cancellationToken = default)
      => SetAsync(service => service.SetAsync(request, cancellationToken),
         publisher => publisher.PublishAsync("RenneVik.Warehouse.InRecordRefund:Set", request, cancellationToken: cancellationToken),
         baseUri => SendAsAsync<RenneVik.Response.Response>(HttpMethod.Post, "inRecordRefund/set", body: request, cancellationToken: cancellationToken));

    /// <summary>
    /// Pushes a batch of return-record changes wrapped in
    /// SyncRequest&lt;SetInRecordRefundRequest&gt;, going through the same SetAsync helper as
    /// saving a single record, so the result is again a bool. Unlike SetAsync and DeleteAsync, only
    /// two delegates are passed: the local service call and the published message. No web API
    /// delegate is given, so this client has no "inRecordRefund/sync" route and no HTTP path is
    /// built here for the remote case. The message is published under the topic
    /// "RenneVik.Warehouse.InRecordRefund:Sync", next to the ":Set" and ":Delete" topics of the
    /// same prefix. Any subscriber has to listen on exactly this string, so renaming the topic or
    /// the prefix here breaks delivery without any compile error. The whole SyncRequest is
    /// published as one message rather than one per item, so its shape is part of the contract with
    /// the consumer.
    /// </summary>
    public virtual Task<bool> SyncAsync(SyncRequest<SetInRecordRefundRequest> request, CancellationToken cancellationToken = default)
      => SetAsync(service => service.SyncAsync(request, cancellationToken),
        publisher => publisher.PublishAsync("RenneVik.Warehouse.InRecordRefund:Sync", request, cancellationToken: cancellationToken));

    /// <summary>
    /// 删除退货记录
    /// </summary>
    /// <param name="request">请求参数</param>
    /// <param name="cancellationToken">取消操作</param>
    /// <returns></returns>
    [DisplayName("删除退货记录")]
    public virtual Task<bool> DeleteAsync(KeyInRecordRefundRequest request, CancellationToken cancellationToken = default)
      => SetAsync(service => service.DeleteAsync(request, cancellationToken),
         publisher => publisher.PublishAsync("RenneVik.Warehouse.InRecordRefund:Delete", request, cancellationToken: cancellationToken),
         baseUri => SendAsAsync<RenneVik.Response.Response>(HttpMethod.Delete, "inRecordRefund/delete", query: request, cancellationToken: cancellationToken));
  }
}
