using RenneVik.Request;

namespace RenneVik.Warehouse.Request;

/// <summary>
/// 获取退货记录分页列表请求
/// </summary>
public class PageInRecordRefundRequest : PageRequest
{
}
