using RenneVik.Request;

namespace RenneVik.Warehouse.Request;

/// <summary>
/// 获取钢筋物资分页列表请求
/// </summary>
public class PageRebarsRequest : PageRequest
{
}
