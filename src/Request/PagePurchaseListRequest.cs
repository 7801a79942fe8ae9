using RenneVik.Request;

namespace RenneVik.Warehouse.Request;

/// <summary>
/// 获取采购清单分页列表请求
/// </summary>
public class PagePurchaseListRequest : PageRequest
{
}
