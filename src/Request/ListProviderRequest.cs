namespace RenneVik.Warehouse.Request;

/// <summary>
/// 获取供应商列表请求
/// </summary>
public class ListProviderRequest
{
}
