using RenneVik.Request;

namespace RenneVik.Warehouse.Request;

/// <summary>
/// 获取采购深化订单明细分页列表请求
/// </summary>
public class PagePurchaseDeepenOrderRequest : PageRequest
{
}
