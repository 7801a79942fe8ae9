namespace RenneVik.Warehouse.Request;

/// <summary>
/// 获取材料分类列表请求
/// </summary>
public class ListMaterialTypeRequest
{
}
