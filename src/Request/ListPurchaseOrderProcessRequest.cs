namespace RenneVik.Warehouse.Request;

/// <summary>
/// 获取采购订单流程明细列表请求
/// </summary>
public class ListPurchaseOrderProcessRequest
{
}
