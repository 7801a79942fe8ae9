using RenneVik.Request;

namespace RenneVik.Warehouse.Request;

/// <summary>
/// 获取物资收藏列分页列表请求
/// </summary>
public class PageCollectionRequest : PageRequest
{
}
