using RenneVik.Request;

namespace RenneVik.Warehouse.Request;

/// <summary>
/// 获取借用记录分页列表请求
/// </summary>
public class PageBorrowRecordRequest : PageRequest
{
}
