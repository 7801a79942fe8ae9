namespace RenneVik.Warehouse.Request;

/// <summary>
/// 获取采购审核人员列表请求
/// </summary>
public class ListBuyerAuditorRequest
{
}
