using RenneVik.Request;

namespace RenneVik.Warehouse.Request;

/// <summary>
/// 获取库位分页列表请求
/// </summary>
public class PageLocationRequest : PageRequest
{
}
