using RenneVik.Request;

namespace RenneVik.Warehouse.Request;

/// <summary>
/// 获取操作流转记录分页列表请求
/// </summary>
public class PageWorkflowRecordRequest : PageRequest
{
}
