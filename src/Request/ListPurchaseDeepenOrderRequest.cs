namespace RenneVik.Warehouse.Request;

/// <summary>
/// 获取采购深化订单明细列表请求
/// </summary>
public class ListPurchaseDeepenOrderRequest
{
}
