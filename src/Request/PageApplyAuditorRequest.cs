using RenneVik.Request;

namespace RenneVik.Warehouse.Request;

/// <summary>
/// 获取申领审核人员分页列表请求
/// </summary>
public class PageApplyAuditorRequest : PageRequest
{
}
