using RenneVik.Request;

namespace RenneVik.Warehouse.Request;

/// <summary>
/// 获取采购订单审核人员分页列表请求
/// </summary>
public class PagePurchaseOrderAuditorRequest : PageRequest
{
}
