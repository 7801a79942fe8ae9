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
  /// 库位访问客户端类
  /// </summary>
  [Description("库位访问客户端类")]
  [DisplayName("库位访问客户端类")]
  public class LocationClient : BaseClient<ILocationService>, ILocationClient
  {
    /// <summary>
    /// <inheritdoc />
    /// </summary>
    /// <param name="provider">IServiceProvider</param>
    public LocationClient(IServiceProvider provider) : base(provider, "wh")
    {

    }

    /// <summary>
    /// 获取库位分页列表
    /// </summary>
    /// <param name="request">请求参数</param>
    /// <param name="cancellationToken">取消操作</param>
    /// <returns></returns>
    [DisplayName("获取库位分页列表")]
    public virtual Task<IPagedList<LocationItemResponse>> PageAsync(PageLocationRequest request, CancellationToken cancellationToken = default)
      => GetAsync(service => service.PageAsync(request, cancellationToken),
         baseUri => SendAsAsync<Response<IPagedList<LocationItemResponse>>>(HttpMethod.Post, "location/page", body: request, cancellationToken: cancellationToken));

    /// <summary>
    /// 获取库位列表
    /// </summary>
    /// <param name="request">请求参数</param>
    /// <param name="cancellationToken">取消操作</param>
    /// <returns></returns>
    [DisplayName("获取库位列表")]
    public virtual Task<IEnumerable<LocationItemResponse>> GetListAsync(ListLocationRequest request, CancellationToken cancellationToken = default)
      => GetAsync(service => service.GetListAsync(request, cancellationToken),
         baseUri => SendAsAsync<Response<IEnumerable<LocationItemResponse>>>(HttpMethod.Post, "location/list", body: request, cancellationToken: cancellationToken));

    /// <summary>
    /// 获取单条库位对象实例
    /// </summary>
    /// <param name="request">请求参数</param>
    /// <param name="cancellationToken">取消操作</param>
    /// <returns></returns>
    [DisplayName("获取单条库位对象实例")]
    public virtual Task<LocationResponse> GetAsync(KeyLocationRequest request, CancellationToken cancellationToken = default)
      => GetAsync(service => service.GetAsync(request, cancellationToken),
         baseUri => SendAsAsync<Response<LocationResponse>>(HttpMethod.Get, "location/get", query: request, cancellationToken: cancellationToken));

    /// <summary>
    /// 设置库位
    /// </summary>
    /// <param name="request">请求参数</param>
    /// <param name="cancellationToken">取消操作</param>
    /// <returns></returns>
    [DisplayName("设置库位")]
    public virtual Task<bool> SetAsync(SetLocationRequest request, CancellationToken cancellationToken = default)
      => SetAsync(service => service.SetAsync(request, cancellationToken),
         publisher => publisher.PublishAsync("RenneVik.Warehouse.Location:Set", request, cancellationToken: cancellationToken),
         baseUri => SendAsAsync<RenneVik.Response.Response>(HttpMethod.Post, "location/set", body: request, cancellationToken: cancellationToken));

    /// <summary>
    /// Pushes a batch of storage-location changes as SyncRequest&lt;SetLocationRequest&gt;, reusing
    /// the SetAsync helper so the outcome is a bool like a single save. Just two delegates are
    /// given, the local service call and the published message. There is no web API delegate,
    /// unlike SetAsync and DeleteAsync, so no "location/sync" request is formed here. The topic
    /// "RenneVik.Warehouse.Location:Sync" shares its prefix with the ":Set" and ":Delete" topics,
    /// and subscribers must use the identical string. A mismatch is not caught by the compiler and
    /// only shows as lost messages. The whole wrapper is published as a single message, so its
    /// serialized layout binds this client and the consumer together.
    /// </summary>
    public virtual Task<bool> SyncAsync(SyncRequest<SetLocationRequest> request, CancellationToken cancellationToken = default)
      => SetAsync(service => service.SyncAsync(request, cancellationToken),
        publisher => publisher.PublishAsync("RenneVik.Warehouse.Location:Sync", request, cancellationToken: cancellationToken));

    /// <summary>
    /// 删除库位
    /// </summary>
    /// <param name="request">请求参数</param>
    /// <param name="cancellationToken">取消操作</param>
    /// <returns></returns>
    [DisplayName("删除库位")]
    public virtual Task<bool> DeleteAsync(KeyLocationRequest request, CancellationToken cancellationToken = default)
      => SetAsync(service => service.DeleteAsync(request, cancellationToken),
         publisher => publisher.PublishAsync("RenneVik.Warehouse.Location:Delete", request, cancellationToken: cancellationToken),
         baseUri => SendAsAsync<RenneVik.Response.Response>(HttpMethod.Delete, "location/delete", query: request, cancellationToken: cancellationToken));
  }
}
