namespace RenneVik.Warehouse.Request;

/// <summary>
/// 获取申领记录列表请求
/// </summary>
public class ListApplyListRequest
{
}
