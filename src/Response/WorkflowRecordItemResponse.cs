namespace RenneVik.Warehouse.Response;

/// <summary>
/// 操作流转记录列表项响应
/// </summary>
public class WorkflowRecordItemResponse
{
    /// <summary>
    /// 主键
    /// </summary>
    public long Id { get; set; }
}
