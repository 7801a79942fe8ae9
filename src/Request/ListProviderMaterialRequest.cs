namespace RenneVik.Warehouse.Request;

/// <summary>
/// 获取供应商物料列表请求
/// </summary>
public class ListProviderMaterialRequest
{
}
