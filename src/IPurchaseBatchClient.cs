namespace RenneVik.Warehouse.Client;

/// <summary>
/// 采购深化合并为采购批次访问客户端接口
/// </summary>
public interface IPurchaseBatchClient
{
    /// <summary>
    /// 获取采购深化合并为采购批次分页列表
    /// </summary>
    Task<IPagedList<PurchaseBatchItemResponse>> PageAsync(PagePurchaseBatchRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 获取采购深化合并为采购批次列表
    /// </summary>
    Task<IEnumerable<PurchaseBatchItemResponse>> GetListAsync(ListPurchaseBatchRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 获取单条采购深化合并为采购批次对象实例
    /// </summary>
    Task<PurchaseBatchResponse> GetAsync(KeyPurchaseBatchRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 设置采购深化合并为采购批次
    /// </summary>
    Task<bool> SetAsync(SetPurchaseBatchRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 同步采购深化合并为采购批次
    /// </summary>
    Task<bool> SyncAsync(SyncRequest<SetPurchaseBatchRequest> request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 删除采购深化合并为采购批次
    /// </summary>
    Task<bool> DeleteAsync(KeyPurchaseBatchRequest request, CancellationToken cancellationToken = default);
}
