using RenneVik.Request;

namespace RenneVik.Warehouse.Request;

/// <summary>
/// 获取材料分类分页列表请求
/// </summary>
public class PageMaterialTypeRequest : PageRequest
{
}
