using RenneVik.Request;

namespace RenneVik.Warehouse.Request;

/// <summary>
/// 获取工器具物资分页列表请求
/// </summary>
public class PageInstrumentRequest : PageRequest
{
}
