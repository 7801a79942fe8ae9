using RenneVik.Request;

namespace RenneVik.Warehouse.Request;

/// <summary>
/// 获取审核流程明细分页列表请求
/// </summary>
public class PageAuditProcessRequest : PageRequest
{
}
