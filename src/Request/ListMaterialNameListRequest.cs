namespace RenneVik.Warehouse.Request;

/// <summary>
/// 获取材料清单列表请求
/// </summary>
public class ListMaterialNameListRequest
{
}
