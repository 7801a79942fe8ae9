using RenneVik.Request;

namespace RenneVik.Warehouse.Request;

/// <summary>
/// 获取验收记录分页列表请求
/// </summary>
public class PageCheckinRecordRequest : PageRequest
{
}
