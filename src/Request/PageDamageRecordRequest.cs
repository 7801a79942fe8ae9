using RenneVik.Request;

namespace RenneVik.Warehouse.Request;

/// <summary>
/// 获取废旧物资流水分页列表请求
/// </summary>
public class PageDamageRecordRequest : PageRequest
{
}
