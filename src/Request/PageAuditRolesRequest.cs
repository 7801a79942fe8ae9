using RenneVik.Request;

namespace RenneVik.Warehouse.Request;

/// <summary>
/// 获取审核人员角色分页列表请求
/// </summary>
public class PageAuditRolesRequest : PageRequest
{
}
