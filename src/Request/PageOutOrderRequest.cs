using RenneVik.Request;

namespace RenneVik.Warehouse.Request;

/// <summary>
/// 获取出库单分页列表请求
/// </summary>
public class PageOutOrderRequest : PageRequest
{
}
