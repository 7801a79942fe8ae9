namespace RenneVik.Warehouse.Request;

/// <summary>
/// 获取操作流转记录列表请求
/// </summary>
public class ListWorkflowRecordRequest
{
}
