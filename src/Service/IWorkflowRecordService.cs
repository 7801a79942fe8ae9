namespace RenneVik.Warehouse.Service;

/// <summary>
/// 操作流转记录服务接口
/// </summary>
public interface IWorkflowRecordService
{
    /// <summary>
    /// 获取操作流转记录分页列表
    /// </summary>
    Task<IPagedList<WorkflowRecordItemResponse>> PageAsync(PageWorkflowRecordRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 获取操作流转记录列表
    /// </summary>
    Task<IEnumerable<WorkflowRecordItemResponse>> GetListAsync(ListWorkflowRecordRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 获取单条操作流转记录对象实例
    /// </summary>
    Task<WorkflowRecordResponse> GetAsync(KeyWorkflowRecordRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 设置操作流转记录
    /// </summary>
    Task<bool> SetAsync(SetWorkflowRecordRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 同步操作流转记录
    /// </summary>
    Task<bool> SyncAsync(SyncRequest<SetWorkflowRecordRequest> request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 删除操作流转记录
    /// </summary>
    Task<bool> DeleteAsync(KeyWorkflowRecordRequest request, CancellationToken cancellationToken = default);
}
