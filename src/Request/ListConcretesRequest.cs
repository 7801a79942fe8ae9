namespace RenneVik.Warehouse.Request;

/// <summary>
/// 获取混凝土物资列表请求
/// </summary>
public class ListConcretesRequest
{
}
