namespace RenneVik.Warehouse.Request;

/// <summary>
/// 获取审核流程明细列表请求
/// </summary>
public class ListAuditProcessRequest
{
}
