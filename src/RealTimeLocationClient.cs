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
/// 物资仓储存储访问客户端类
/// </summary>
[Description("物资仓储存储访问客户端类")]
[DisplayName("物资仓储存储访问客户端类")]
public class RealTimeLocationClient : BaseClient<IRealTimeLocationService>, IRealTimeLocationClient
{
    /// <summary>
    /// 构造函数
    /// </summary>
    /// <param name="provider"></param>
    public RealTimeLocationClient(IServiceProvider provider) : base(provider, "wh")
    {
    }

    #region 分页列表

    /// <summary>
    /// 获取物资仓储存储分页列表
    /// </summary>
    /// <param name="request">物资仓储存储分页请求模型参数</param>
    /// <param name="cancellationToken">取消任务标记</param>
    /// <returns><see cref="Task{T}"/></returns>
    [DisplayName("获取物资仓储存储分页列表")]
    public virtual Task<IPagedList<RealTimeLocationItemResponse>> PageAsync(PageRealTimeLocationRequest request, CancellationToken cancellationToken = new CancellationToken())
    {
        return GetAsync(s => s.PageAsync(request, cancellationToken), uri =>
        {
            return SendAsAsync<Response<IPagedList<RealTimeLocationItemResponse>>>(HttpMethod.Post, "realTimeLocation/page", body: request, contentType: "application/json", cancellationToken: cancellationToken);
        });
    }

    #endregion

    #region 列表

    /// <summary>
    /// 获取物资仓储存储列表
    /// </summary>
    /// <param name="request">物资仓储存储列表请求模型参数</param>
    /// <param name="cancellationToken">取消任务标记</param>
    /// <returns><see cref="Task{T}"/></returns>
    [DisplayName("获取物资仓储存储列表")]
    public virtual Task<IEnumerable<RealTimeLocationItemResponse>> GetListAsync(ListRealTimeLocationRequest request, CancellationToken cancellationToken = new CancellationToken())
    {
        return GetAsync(s => s.GetListAsync(request, cancellationToken), uri =>
        {
            return SendAsAsync<Response<IEnumerable<RealTimeLocationItemResponse>>>(HttpMethod.Post, "realTimeLocation/list", body: request, contentType: "application/json", cancellationToken: cancellationToken);
        });
    }

    #endregion

    #region 获取

    /// <summary>
    /// 获取单条物资仓储存储对象实例
    /// </summary>
    /// <param name="request">物资仓储存储主键请求模型参数</param>
    /// <param name="cancellationToken">取消任务标记</param>
    /// <returns><see cref="Task{T}"/></returns>
    [DisplayName("获取单条物资仓储存储对象实例")]
    public virtual Task<RealTimeLocationResponse> GetAsync(KeyRealTimeLocationRequest request, CancellationToken cancellationToken = new CancellationToken())
    {
        return GetAsync(s => s.GetAsync(request, cancellationToken), uri =>
        {
            return SendAsAsync<Response<RealTimeLocationResponse>>(HttpMethod.Get, "realTimeLocation/get", query: request, contentType: "application/json", cancellationToken: cancellationToken);
        });
    }

    #endregion

    #region 各种设置

    /// <summary>
    /// 设置物资仓储存储
    /// </summary>
    /// <param name="request">物资仓储存储设置请求模型参数</param>
    /// <param name="cancellationToken">取消任务标记</param>
    /// <returns><see cref="Task{T}"/></returns>
    [DisplayName("设置物资仓储存储")]
    public virtual Task<bool> SetAsync(SetRealTimeLocationRequest request, CancellationToken cancellationToken = new CancellationToken())
    {
        return SetAsync(s => s.SetAsync(request, cancellationToken), publisher => publisher.PublishAsync("RenneVik.Warehouse.RealTimeLocation:Set", request, cancellationToken: cancellationToken),
            uri =>
            {
                return SendAsAsync<RenneVik.Response.Response>(HttpMethod.Post, "realTimeLocation/set", body: request, contentType: "application/json", cancellationToken: cancellationToken);
            });
    }

    /// <summary>
    /// 同步获取数据
    /// </summary>
    /// <param name="request">同步请求</param>
    /// <param name="cancellationToken">取消任务标记</param>
    /// <returns><see cref="Task{T}"/></returns>
    public virtual Task<bool> SyncAsync(SyncRequest<SetRealTimeLocationRequest> request, CancellationToken cancellationToken = new CancellationToken())
    {
        return SetAsync(s => s.SyncAsync(request, cancellationToken), publisher => publisher.PublishAsync("RenneVik.Warehouse.RealTimeLocation:Sync", request, cancellationToken: cancellationToken));
    }

    #endregion

    #region 删除

    /// <summary>
    /// 删除物资仓储存储
    /// </summary>
    /// <param name="request">物资仓储存储主键请求模型参数</param>
    /// <param name="cancellationToken">取消任务标记</param>
    /// <returns><see cref="Task{T}"/></returns>
    [DisplayName("删除物资仓储存储")]
    public virtual Task<bool> DeleteAsync(KeyRealTimeLocationRequest request, CancellationToken cancellationToken = new CancellationToken())
    {
        return SetAsync(s => s.DeleteAsync(request, cancellationToken), publisher => publisher.PublishAsync("RenneVik.Warehouse.RealTimeLocation:Delete", request, cancellationToken: cancellationToken),
            uri =>
            {
                return SendAsAsync<RenneVik.Response.Response>(HttpMethod.Delete, "realTimeLocation/delete", query: request, contentType: "application/json", cancellationToken: cancellationToken);
            });
    }

    #endregion
}
