using RenneVik.Request;

namespace RenneVik.Warehouse.Request;

/// <summary>
/// 获取申领后生成的采购深化记录分页列表请求
/// </summary>
public class PagePurchaseDeepenRequest : PageRequest
{
}
