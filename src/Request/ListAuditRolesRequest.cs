namespace RenneVik.Warehouse.Request;

/// <summary>
/// 获取审核人员角色列表请求
/// </summary>
public class ListAuditRolesRequest
{
}
