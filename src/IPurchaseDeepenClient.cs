namespace RenneVik.Warehouse.Client;

/// <summary>
/// 申领后生成的采购深化记录访问客户端接口
/// </summary>
public interface IPurchaseDeepenClient
{
    /// <summary>
    /// 获取申领后生成的采购深化记录分页列表
    /// </summary>
    Task<IPagedList<PurchaseDeepenItemResponse>?> PageAsync(PagePurchaseDeepenRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 获取申领后生成的采购深化记录列表
    /// </summary>
    Task<IEnumerable<PurchaseDeepenItemResponse>?> GetListAsync(ListPurchaseDeepenRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 获取单条申领后生成的采购深化记录对象实例
    /// </summary>
    Task<PurchaseDeepenResponse?> GetAsync(KeyPurchaseDeepenRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 设置申领后生成的采购深化记录
    /// </summary>
    Task<bool> SetAsync(SetPurchaseDeepenRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 同步申领后生成的采购深化记录
    /// </summary>
    Task<bool> SyncAsync(SyncRequest<SetPurchaseDeepenRequest> request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 删除申领后生成的采购深化记录
    /// </summary>
    Task<bool> DeleteAsync(KeyPurchaseDeepenRequest request, CancellationToken cancellationToken = default);
}
