using RenneVik.Request;

namespace RenneVik.Warehouse.Request;

/// <summary>
/// 获取混凝土物资分页列表请求
/// </summary>
public class PageConcretesRequest : PageRequest
{
}
