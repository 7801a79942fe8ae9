namespace RenneVik.Warehouse.Request;

/// <summary>
/// 获取申领审核人员列表请求
/// </summary>
public class ListApplyAuditorRequest
{
}
