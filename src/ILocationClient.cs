namespace RenneVik.Warehouse.Client;

/// <summary>
/// 库位访问客户端接口
/// </summary>
public interface ILocationClient
{
    /// <summary>
    /// 获取库位分页列表
    /// </summary>
    Task<IPagedList<LocationItemResponse>> PageAsync(PageLocationRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 获取库位列表
    /// </summary>
    Task<IEnumerable<LocationItemResponse>> GetListAsync(ListLocationRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 获取单条库位对象实例
    /// </summary>
    Task<LocationResponse> GetAsync(KeyLocationRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 设置库位
    /// </summary>
    Task<bool> SetAsync(SetLocationRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 同步库位
    /// </summary>
    Task<bool> SyncAsync(SyncRequest<SetLocationRequest> request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 删除库位
    /// </summary>
    Task<bool> DeleteAsync(KeyLocationRequest request, CancellationToken cancellationToken = default);
}
