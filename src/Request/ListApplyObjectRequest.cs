namespace RenneVik.Warehouse.Request;

/// <summary>
/// 获取ApplyObject列表请求
/// </summary>
public class ListApplyObjectRequest
{
}
