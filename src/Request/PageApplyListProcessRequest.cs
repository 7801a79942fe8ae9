using RenneVik.Request;

namespace RenneVik.Warehouse.Request;

/// <summary>
/// 获取申领记录流程明细分页列表请求
/// </summary>
public class PageApplyListProcessRequest : PageRequest
{
}
