namespace RenneVik.Warehouse.Client;

/// <summary>
/// 物资收藏列访问客户端接口
/// </summary>
public interface ICollectionClient
{
    /// <summary>
    /// 获取物资收藏列分页列表
    /// </summary>
    Task<IPagedList<CollectionItemResponse>> PageAsync(PageCollectionRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 获取物资收藏列列表
    /// </summary>
    Task<IEnumerable<CollectionItemResponse>> GetListAsync(ListCollectionRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 获取单条物资收藏列对象实例
    /// </summary>
    Task<CollectionResponse> GetAsync(KeyCollectionRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 设置物资收藏列
    /// </summary>
    Task<bool> SetAsync(SetCollectionRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 同步物资收藏列
    /// </summary>
    Task<bool> SyncAsync(SyncRequest<SetCollectionRequest> request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 删除物资收藏列
    /// </summary>
    Task<bool> DeleteAsync(KeyCollectionRequest request, CancellationToken cancellationToken = default);
}
