using RenneVik.Request;

namespace RenneVik.Warehouse.Request;

/// <summary>
/// 获取实时库存汇总分页列表请求
/// </summary>
public class PageRealTimeSummaryRequest : PageRequest
{
}
