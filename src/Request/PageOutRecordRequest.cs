using RenneVik.Request;

namespace RenneVik.Warehouse.Request;

/// <summary>
/// 获取出库记录分页列表请求
/// </summary>
public class PageOutRecordRequest : PageRequest
{
}
