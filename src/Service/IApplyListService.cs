namespace RenneVik.Warehouse.Service;

/// <summary>
/// 申领记录服务接口
/// </summary>
public interface IApplyListService
{
    /// <summary>
    /// 获取申领记录分页列表
    /// </summary>
    Task<IPagedList<ApplyListItemResponse>> PageAsync(PageApplyListRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 获取申领记录列表
    /// </summary>
    Task<IEnumerable<ApplyListItemResponse>> GetListAsync(ListApplyListRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 获取单条申领记录对象实例
    /// </summary>
    Task<ApplyListResponse> GetAsync(KeyApplyListRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 设置申领记录
    /// </summary>
    Task<bool> SetAsync(SetApplyListRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 同步申领记录
    /// </summary>
    Task<bool> SyncAsync(SyncRequest<SetApplyListRequest> request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 删除申领记录
    /// </summary>
    Task<bool> DeleteAsync(KeyApplyListRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 撤销申领
    /// </summary>
    Task<bool> WithdrawAsync(WithdrawApplyListRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 批量发起申领
    /// </summary>
    Task<bool> BatchAddApplyAsync(IEnumerable<AddApplyRequest> request, CancellationToken cancellationToken = default);
}
