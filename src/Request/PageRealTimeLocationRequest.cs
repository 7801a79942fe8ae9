using RenneVik.Request;

namespace RenneVik.Warehouse.Request;

/// <summary>
/// 获取物资仓储存储分页列表请求
/// </summary>
public class PageRealTimeLocationRequest : PageRequest
{
}
