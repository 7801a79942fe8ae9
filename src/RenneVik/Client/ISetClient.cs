using RenneVik.Request;

namespace RenneVik.Client;

/// <summary>
/// 可设置与同步的访问客户端接口
/// </summary>
/// <typeparam name="TSetRequest">设置请求类型</typeparam>
public interface ISetClient<TSetRequest>
{
    /// <summary>
    /// 设置
    /// </summary>
    Task<bool> SetAsync(TSetRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 同步
    /// </summary>
    Task<bool> SyncAsync(SyncRequest<TSetRequest> request, CancellationToken cancellationToken = default);
}
