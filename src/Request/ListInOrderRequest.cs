namespace RenneVik.Warehouse.Request;

/// <summary>
/// 获取入库单列表请求
/// </summary>
public class ListInOrderRequest
{
}
