using RenneVik.Request;

namespace RenneVik.Warehouse.Request;

/// <summary>
/// 获取采购深化合并为采购批次分页列表请求
/// </summary>
public class PagePurchaseBatchRequest : PageRequest
{
}
