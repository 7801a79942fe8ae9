namespace RenneVik.Warehouse.Client;

/// <summary>
/// 审核流程明细访问客户端接口
/// </summary>
public interface IAuditProcessClient
{
    /// <summary>
    /// 获取审核流程明细分页列表
    /// </summary>
    Task<IPagedList<AuditProcessItemResponse>> PageAsync(PageAuditProcessRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 获取审核流程明细列表
    /// </summary>
    Task<IEnumerable<AuditProcessItemResponse>> GetListAsync(ListAuditProcessRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 获取单条审核流程明细对象实例
    /// </summary>
    Task<AuditProcessResponse> GetAsync(KeyAuditProcessRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 设置审核流程明细
    /// </summary>
    Task<bool> SetAsync(SetAuditProcessRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 同步审核流程明细
    /// </summary>
    Task<bool> SyncAsync(SyncRequest<SetAuditProcessRequest> request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 删除审核流程明细
    /// </summary>
    Task<bool> DeleteAsync(KeyAuditProcessRequest request, CancellationToken cancellationToken = default);
}
