namespace RenneVik.Warehouse.Request;

/// <summary>
/// 获取实时锁定数据列表请求
/// </summary>
public class ListLockRealtimeRequest
{
}
