namespace RenneVik.Warehouse.Request;

/// <summary>
/// 获取采购深化合并为采购批次列表请求
/// </summary>
public class ListPurchaseBatchRequest
{
}
