using RenneVik.Request;

namespace RenneVik.Warehouse.Request;

/// <summary>
/// 获取采购批次表流程明细分页列表请求
/// </summary>
public class PagePurchaseBatchProcessRequest : PageRequest
{
}
