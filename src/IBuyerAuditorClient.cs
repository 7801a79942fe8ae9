namespace RenneVik.Warehouse.Client;

/// <summary>
/// 采购审核人员访问客户端接口
/// </summary>
public interface IBuyerAuditorClient
{
    /// <summary>
    /// 获取采购审核人员分页列表
    /// </summary>
    Task<IPagedList<BuyerAuditorItemResponse>> PageAsync(PageBuyerAuditorRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 获取采购审核人员列表
    /// </summary>
    Task<IEnumerable<BuyerAuditorItemResponse>> GetListAsync(ListBuyerAuditorRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 获取单条采购审核人员对象实例
    /// </summary>
    Task<BuyerAuditorResponse> GetAsync(KeyBuyerAuditorRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 设置采购审核人员
    /// </summary>
    Task<bool> SetAsync(SetBuyerAuditorRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 同步采购审核人员
    /// </summary>
    Task<bool> SyncAsync(SyncRequest<SetBuyerAuditorRequest> request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 删除采购审核人员
    /// </summary>
    Task<bool> DeleteAsync(KeyBuyerAuditorRequest request, CancellationToken cancellationToken = default);
}
