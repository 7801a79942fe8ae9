namespace RenneVik.Warehouse.Request;

/// <summary>
/// 获取采购清单列表请求
/// </summary>
public class ListPurchaseListRequest
{
}
