namespace RenneVik.Warehouse.Request;

/// <summary>
/// 获取审核人员列表请求
/// </summary>
public class ListAuditorsRequest
{
}
