namespace RenneVik.Warehouse.Request;

/// <summary>
/// 获取实时库存统计列表请求
/// </summary>
public class ListRealValueTimeStatRequest
{
}
