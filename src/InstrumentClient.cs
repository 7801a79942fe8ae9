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
  /// 工器具物资访问客户端类
  /// </summary>
  [Description("工器具物资访问客户端类")]
  [DisplayName("工器具物资访问客户端类")]
  public class InstrumentClient : BaseClient<IInstrumentService>, IInstrumentClient
  {
    /// <summary>
    /// <inheritdoc />
    /// </summary>
    /// <param name="provider">IServiceProvider</param>
    public InstrumentClient(IServiceProvider provider) : base(provider, "wh")
    {

    }

    /// <summary>
    /// 获取工器具物资分页列表
    /// </summary>
    /// <param name="request">请求参数</param>
    /// <param name="cancellationToken">取消操作</param>
    /// <returns></returns>
    [DisplayName("获取工器具物资分页列表")]
    public virtual Task<IPagedList<InstrumentItemResponse>> PageAsync(PageInstrumentRequest request, CancellationToken cancellationToken = default)
      => GetAsync(service => service.PageAsync(request, cancellationToken),
         baseUri => SendAsAsync<Response<IPagedList<InstrumentItemResponse>>>(HttpMethod.Post, "instrument/page", body: request, cancellationToken: cancellationToken));

    /// <summary>
    /// 获取工器具物资列表
    /// </summary>
    /// <param name="request">请求参数</param>
    /// <param name="cancellationToken">取消操作</param>
    /// <returns></returns>
    [DisplayName("获取工器具物资列表")]
    public virtual Task<IEnumerable<InstrumentItemResponse>> GetListAsync(ListInstrumentRequest request, CancellationToken cancellationToken = default)
      => GetAsync(service => service.GetListAsync(request, cancellationToken),
         baseUri => SendAsAsync<Response<IEnumerable<InstrumentItemResponse>>>(HttpMethod.Post, "instrument/list", body: request, cancellationToken: cancellationToken));

    /// <summary>
    /// 获取单条工器具物资对象实例
    /// </summary>
    /// <param name="request">请求参数</param>
    /// <param name="cancellationToken">取消操作</param>
    /// <returns></returns>
    [DisplayName("获取单条工器具物资对象实例")]
    public virtual Task<InstrumentResponse> GetAsync(KeyInstrumentRequest request, CancellationToken cancellationToken = default)
      => GetAsync(service => service.GetAsync(request, cancellationToken),
         baseUri => SendAsAsync<Response<InstrumentResponse>>(HttpMethod.Get, "instrument/get", query: request, cancellationToken: cancellationToken));

    /// <summary>
    /// 设置工器具物资
    /// </summary>
    /// <param name="request">请求参数</param>
    /// <param name="cancellationToken">取消操作</param>
    /// <returns></returns>
    [DisplayName("设置工器具物资")]
    public virtual Task<bool> SetAsync(SetInstrumentRequest request, CancellationToken cancellationToken = default)
      => SetAsync(service => service.SetAsync(request, cancellationToken),
         publisher => publisher.PublishAsync("RenneVik.Warehouse.Instrument:Set", request, cancellationToken: cancellationToken),
         baseUri => SendAsAsync<RenneVik.Response.Response>(HttpMethod.Post, "instrument/set", body: request, cancellationToken: cancellationToken));

    /// <summary>
    /// Pushes a batch of tool-material changes as SyncRequest&lt;SetInstrumentRequest&gt; through
    /// the shared SetAsync helper, so it reports success as a bool the same way a single save does.
    /// Only the local service delegate and the publisher delegate are supplied. Unlike SetAsync and
    /// DeleteAsync, there is no web API delegate, and this class sends nothing to an
    /// "instrument/sync" route. The topic "RenneVik.Warehouse.Instrument:Sync" follows the same
    /// prefix as ":Set" and ":Delete". Consumers bind to this literal string, so it must stay in
    /// step with them; a typo or rename fails only at run time. The full wrapped request travels as
    /// one message, which makes its serialized form part of the agreement with the subscriber.
    /// Adding fields to SetInstrumentRequest therefore changes what sync consumers receive as well.
    /// </summary>
    public virtual Task<bool> SyncAsync(SyncRequest<SetInstrumentRequest> request, CancellationToken cancellationToken = default)
      => SetAsync(service => service.SyncAsync(request, cancellationToken),
        publisher => publisher.PublishAsync("RenneVik.Warehouse.Instrument:Sync", request, cancellationToken: cancellationToken));

    /// <summary>
    /// 删除工器具物资
    /// </summary>
    /// <param name="request">请求参数</param>
    /// <param name="cancellationToken">取消操作</param>
    /// <returns></returns>
    [DisplayName("删除工器具物资")]
    public virtual Task<bool> DeleteAsync(KeyInstrumentRequest request, CancellationToken cancellationToken = default)
      => SetAsync(service => service.DeleteAsync(request, cancellationToken),
         publisher => publisher.PublishAsync("RenneVik.Warehouse.Instrument:Delete", request, cancellationToken: cancellationToken),
         baseUri => SendAsAsync<RenneVik.Response.Response>(HttpMethod.Delete, "instrument/delete", query: request, cancellationToken: cancellationToken));
  }
}
