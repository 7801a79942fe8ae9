using RenneVik.CAP;
using RenneVik.Client;
using RenneVik.Request;
using RenneVik.Response;
using RenneVik.Warehouse.Request;
using RenneVik.Warehouse.Response;
using RenneVik.Warehouse.Service;

#if !NET40
using System.ComponentModel;
using DotNetCore.CAP;
#endif

namespace RenneVik.Warehouse.Client;

/// <summary>
/// 实时库存明细访问客户端类
/// </summary>
[Description("实时库存明细访问客户端类")]
[DisplayName("实时库存明细访问客户端类")]
public class RealTimeDetailClient : BaseClient<IRealTimeDetailService>, IRealTimeDetailClient
{
    /// <summary>
    /// 构造函数
    /// </summary>
    /// <param name="provider"></param>
    public RealTimeDetailClient(IServiceProvider provider) : base(provider, "wh")
    {
    }

    #region 分页列表

    /// <summary>
    /// 获取实时库存明细分页列表
    /// </summary>
    /// <param name="request">实时库存明细分页请求模型参数</param>
    /// <param name="cancellationToken">取消任务标记</param>
    /// <returns><see cref="Task{T}"/></returns>
    [DisplayName("获取实时库存明细分页列表")]
    public virtual Task<IPagedList<RealTimeDetailItemResponse>> PageAsync(PageRealTimeDetailRequest request, CancellationToken cancellationToken = new CancellationToken())
    {
        return GetAsync(s => s.PageAsync(request, cancellationToken), uri =>
        {
            return SendAsAsync<Response<IPagedList<RealTimeDetailItemResponse>>>(HttpMethod.Post, "realTimeDetail/page", body: request, contentType: "application/json", cancellationToken: cancellationToken);
        });
    }

    #endregion

    #region 列表

    /// <summary>
    /// 获取实时库存明细列表
    /// </summary>
    /// <param name="request">实时库存明细列表请求模型参数</param>
    /// <param name="cancellationToken">取消任务标记</param>
    /// <returns><see cref="Task{T}"/></returns>
    [DisplayName("获取实时库存明细列表")]
    public virtual Task<IEnumerable<RealTimeDetailItemResponse>> GetListAsync(ListRealTimeDetailRequest request, CancellationToken cancellationToken = new CancellationToken())
    {
        return GetAsync(s => s.GetListAsync(request, cancellationToken), uri =>
        {
            return SendAsAsync<Response<IEnumerable<RealTimeDetailItemResponse>>>(HttpMethod.Post, "realTimeDetail/list", body: request, contentType: "application/json", cancellationToken: cancellationToken);
        });
    }

    #endregion

    #region 获取

    /// <summary>
    /// 获取单条实时库存明细对象实例
    /// </summary>
    /// <param name="request">实时库存明细主键请求模型参数</param>
    /// <param name="cancellationToken">取消任务标记</param>
    /// <returns><see cref="Task{T}"/></returns>
    [DisplayName("获取单条实时库存明细对象实例")]
    public virtual Task<RealTimeDetailResponse> GetAsync(KeyRealTimeDetailRequest request, CancellationToken cancellationToken = new CancellationToken())
    {
        return GetAsync(s => s.GetAsync(request, cancellationToken), uri =>
        {
            return SendAsAsync<Response<RealTimeDetailResponse>>(HttpMethod.Get, "realTimeDetail/get", query: request, contentType: "application/json", cancellationToken: cancellationToken);
        });
    }

    #endregion

    #region 各种设置

    /// <summary>
    /// 设置实时库存明细
    /// </summary>
    /// <param name="request">实时库存明细设置请求模型参数</param>
    /// <param name="cancellationToken">取消任务标记</param>
    /// <returns><see cref="Task{T}"/></returns>
    [DisplayName("设置实时库存明细")]
    public virtual Task<bool> SetAsync(SetRealTimeDetailRequest request, CancellationToken cancellationToken = new CancellationToken())
    {
        return SetAsync(s => s.SetAsync(request, cancellationToken),
            publisher => publisher.PublishAsync("RenneVik.Warehouse.RealTimeDetail:Set", request, cancellationToken: cancellationToken),
            uri =>
            {
                return SendAsAsync<RenneVik.Response.Response>(HttpMethod.Post, "realTimeDetail/set", body: request, contentType: "application/json", cancellationToken: cancellationToken);
            });
    }

    /// <summary>
    /// 同步获取数据
    /// </summary>
    /// <param name="request">同步请求</param>
    /// <param name="cancellationToken">取消任务标记</param>
    /// <returns><see cref="Task{T}"/></returns>
    public virtual Task<bool> SyncAsync(SyncRequest<SetRealTimeDetailRequest> request, CancellationToken cancellationToken = new CancellationToken())
    {
        return SetAsync(s => s.SyncAsync(request, cancellationToken), publisher => publisher.PublishAsync("RenneVik.Warehouse.RealTimeDetail:Sync", request, cancellationToken: cancellationToken));
    }

    #endregion

    #region 删除

    /// <summary>
    /// 删除实时库存明细
    /// </summary>
    /// <param name="request">实时库存明细主键请求模型参数</param>
    /// <param name="cancellationToken">取消任务标记</param>
    /// <returns><see cref="Task{T}"/></returns>
    [DisplayName("删除实时库存明细")]
    public virtual Task<bool> DeleteAsync(KeyRealTimeDetailRequest request, CancellationToken cancellationToken = new CancellationToken())
    {
        return SetAsync(s => s.DeleteAsync(request, cancellationToken),
            publisher => publisher.PublishAsync("RenneVik.Warehouse.RealTimeDetail:Delete", request, cancellationToken: cancellationToken),
            uri =>
            {
                return SendAsAsync<RenneVik.Response.Response>(HttpMethod.Delete, "realTimeDetail/delete", query: request, contentType: "application/json", cancellationToken: cancellationToken);
            });
    }

    #endregion
}
