namespace RenneVik.Warehouse.Request;

/// <summary>
/// 获取出库单列表请求
/// </summary>
public class ListOutOrderRequest
{
}
