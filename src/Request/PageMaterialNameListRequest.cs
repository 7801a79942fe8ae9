using RenneVik.Request;

namespace RenneVik.Warehouse.Request;

/// <summary>
/// 获取材料清单分页列表请求
/// </summary>
public class PageMaterialNameListRequest : PageRequest
{
}
