using RenneVik.Request;

namespace RenneVik.Warehouse.Request;

/// <summary>
/// 获取申领记录分页列表请求
/// </summary>
public class PageApplyListRequest : PageRequest
{
}
