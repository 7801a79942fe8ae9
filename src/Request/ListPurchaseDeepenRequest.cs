namespace RenneVik.Warehouse.Request;

/// <summary>
/// 获取申领后生成的采购深化记录列表请求
/// </summary>
public class ListPurchaseDeepenRequest
{
}
