using RenneVik.Request;

namespace RenneVik.Warehouse.Request;

/// <summary>
/// 获取ApplyObject分页列表请求
/// </summary>
public class PageApplyObjectRequest : PageRequest
{
}
