using RenneVik.Request;

namespace RenneVik.Warehouse.Request;

/// <summary>
/// 获取审核人员分页列表请求
/// </summary>
public class PageAuditorsRequest : PageRequest
{
}
