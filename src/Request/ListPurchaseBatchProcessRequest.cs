namespace RenneVik.Warehouse.Request;

/// <summary>
/// 获取采购批次表流程明细列表请求
/// </summary>
public class ListPurchaseBatchProcessRequest
{
}
