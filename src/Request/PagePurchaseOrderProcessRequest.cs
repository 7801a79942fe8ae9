using RenneVik.Request;

namespace RenneVik.Warehouse.Request;

/// <summary>
/// 获取采购订单流程明细分页列表请求
/// </summary>
public class PagePurchaseOrderProcessRequest : PageRequest
{
}
