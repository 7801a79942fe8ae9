using RenneVik.Request;

namespace RenneVik.Warehouse.Request;

/// <summary>
/// 获取实时库存明细分页列表请求
/// </summary>
public class PageRealTimeDetailRequest : PageRequest
{
}
