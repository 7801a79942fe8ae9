namespace RenneVik.Warehouse.Request;

/// <summary>
/// 获取审核场景列表请求
/// </summary>
public class ListAuditSceneRequest
{
}
