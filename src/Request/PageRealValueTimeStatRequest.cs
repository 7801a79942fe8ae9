using RenneVik.Request;

namespace RenneVik.Warehouse.Request;

/// <summary>
/// 获取实时库存统计分页列表请求
/// </summary>
public class PageRealValueTimeStatRequest : PageRequest
{
}
