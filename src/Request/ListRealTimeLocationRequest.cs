namespace RenneVik.Warehouse.Request;

/// <summary>
/// 获取物资仓储存储列表请求
/// </summary>
public class ListRealTimeLocationRequest
{
}
