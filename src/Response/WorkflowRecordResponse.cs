namespace RenneVik.Warehouse.Response;

/// <summary>
/// 操作流转记录响应
/// </summary>
public class WorkflowRecordResponse
{
    /// <summary>
    /// 主键
    /// </summary>
    public long Id { get; set; }
}
