using RenneVik.Request;

namespace RenneVik.Warehouse.Request;

/// <summary>
/// 获取实时锁定数据分页列表请求
/// </summary>
public class PageLockRealtimeRequest : PageRequest
{
}
