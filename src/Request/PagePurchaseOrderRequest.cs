using RenneVik.Request;

namespace RenneVik.Warehouse.Request;

/// <summary>
/// 获取采购订单分页列表请求
/// </summary>
public class PagePurchaseOrderRequest : PageRequest
{
}
