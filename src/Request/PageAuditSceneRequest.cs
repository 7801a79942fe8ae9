using RenneVik.Request;

namespace RenneVik.Warehouse.Request;

/// <summary>
/// 获取审核场景分页列表请求
/// </summary>
public class PageAuditSceneRequest : PageRequest
{
}
