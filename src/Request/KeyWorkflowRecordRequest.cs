namespace RenneVik.Warehouse.Request;

/// <summary>
/// 操作流转记录主键请求
/// </summary>
public class KeyWorkflowRecordRequest
{
    /// <summary>
    /// 主键
    /// </summary>
    public long Id { get; set; }
}
