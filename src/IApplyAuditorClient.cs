namespace RenneVik.Warehouse.Client;

/// <summary>
/// 申领审核人员访问客户端接口
/// </summary>
public interface IApplyAuditorClient
{
    /// <summary>
    /// 获取申领审核人员分页列表
    /// </summary>
    Task<IPagedList<ApplyAuditorItemResponse>> PageAsync(PageApplyAuditorRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 获取申领审核人员列表
    /// </summary>
    Task<IEnumerable<ApplyAuditorItemResponse>> GetListAsync(ListApplyAuditorRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 获取单条申领审核人员对象实例
    /// </summary>
    Task<ApplyAuditorResponse> GetAsync(KeyApplyAuditorRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 设置申领审核人员
    /// </summary>
    Task<bool> SetAsync(SetApplyAuditorRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 同步申领审核人员
    /// </summary>
    Task<bool> SyncAsync(SyncRequest<SetApplyAuditorRequest> request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 删除申领审核人员
    /// </summary>
    Task<bool> DeleteAsync(KeyApplyAuditorRequest request, CancellationToken cancellationToken = default);
}
