using RenneVik.Request;

namespace RenneVik.Warehouse.Request;

/// <summary>
/// 获取盘点记录分页列表请求
/// </summary>
public class PageCheckRecordRequest : PageRequest
{
}
