namespace RenneVik.Warehouse.Request;

/// <summary>
/// 获取库位列表请求
/// </summary>
public class ListLocationRequest
{
}
