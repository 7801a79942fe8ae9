using RenneVik.Request;

namespace RenneVik.Warehouse.Request;

/// <summary>
/// 获取入库单分页列表请求
/// </summary>
public class PageInOrderRequest : PageRequest
{
}
