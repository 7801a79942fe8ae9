using RenneVik.Request;

namespace RenneVik.Warehouse.Request;

/// <summary>
/// 获取实时入库指针分页列表请求
/// </summary>
public class PageRealInRecordPointerRequest : PageRequest
{
}
