namespace RenneVik.Warehouse.Request;

/// <summary>
/// 设置操作流转记录请求
/// </summary>
public class SetWorkflowRecordRequest
{
    /// <summary>
    /// 主键（0 表示新增）
    /// </summary>
    public long Id { get; set; }
}
