using RenneVik.Request;

namespace RenneVik.Warehouse.Request;

/// <summary>
/// 获取供应商物料分页列表请求
/// </summary>
public class PageProviderMaterialRequest : PageRequest
{
}
