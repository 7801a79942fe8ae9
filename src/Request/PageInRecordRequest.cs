using RenneVik.Request;

namespace RenneVik.Warehouse.Request;

/// <summary>
/// 获取入库记录分页列表请求
/// </summary>
public class PageInRecordRequest : PageRequest
{
}
