namespace RenneVik.Warehouse.Request;

/// <summary>
/// 获取采购订单明细列表请求
/// </summary>
public class ListPurchaseOrderDetailRequest
{
}
