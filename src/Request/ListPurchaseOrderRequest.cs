namespace RenneVik.Warehouse.Request;

/// <summary>
/// 获取采购订单列表请求
/// </summary>
public class ListPurchaseOrderRequest
{
}
