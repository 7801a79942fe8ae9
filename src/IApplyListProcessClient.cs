namespace RenneVik.Warehouse.Client;

/// <summary>
/// 申领记录流程明细访问客户端接口
/// </summary>
public interface IApplyListProcessClient
{
    /// <summary>
    /// 获取申领记录流程明细分页列表
    /// </summary>
    Task<IPagedList<ApplyListProcessItemResponse>> PageAsync(PageApplyListProcessRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 获取申领记录流程明细列表
    /// </summary>
    Task<IEnumerable<ApplyListProcessItemResponse>> GetListAsync(ListApplyListProcessRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 获取单条申领记录流程明细对象实例
    /// </summary>
    Task<ApplyListProcessResponse> GetAsync(KeyApplyListProcessRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 设置申领记录流程明细
    /// </summary>
    Task<bool> SetAsync(SetApplyListProcessRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 同步申领记录流程明细
    /// </summary>
    Task<bool> SyncAsync(SyncRequest<SetApplyListProcessRequest> request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 删除申领记录流程明细
    /// </summary>
    Task<bool> DeleteAsync(KeyApplyListProcessRequest request, CancellationToken cancellationToken = default);
}
