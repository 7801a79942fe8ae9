namespace RenneVik.Warehouse.Request;

/// <summary>
/// 获取实时库存明细列表请求
/// </summary>
public class ListRealTimeDetailRequest
{
}
