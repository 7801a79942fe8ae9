using RenneVik.Request;

namespace RenneVik.Warehouse.Request;

/// <summary>
/// 获取供应商分页列表请求
/// </summary>
public class PageProviderRequest : PageRequest
{
}
