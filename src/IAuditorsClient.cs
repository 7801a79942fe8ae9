namespace RenneVik.Warehouse.Client;

/// <summary>
/// 审核人员访问客户端接口
/// </summary>
public interface IAuditorsClient
{
    /// <summary>
    /// 获取审核人员分页列表
    /// </summary>
    Task<IPagedList<AuditorsItemResponse>> PageAsync(PageAuditorsRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 获取审核人员列表
    /// </summary>
    Task<IEnumerable<AuditorsItemResponse>> GetListAsync(ListAuditorsRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 获取单条审核人员对象实例
    /// </summary>
    Task<AuditorsResponse> GetAsync(KeyAuditorsRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 设置审核人员
    /// </summary>
    Task<bool> SetAsync(SetAuditorsRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 同步审核人员
    /// </summary>
    Task<bool> SyncAsync(SyncRequest<SetAuditorsRequest> request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 删除审核人员
    /// </summary>
    Task<bool> DeleteAsync(KeyAuditorsRequest request, CancellationToken cancellationToken = default);
}
