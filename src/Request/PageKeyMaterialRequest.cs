using RenneVik.Request;

namespace RenneVik.Warehouse.Request;

/// <summary>
/// 非指定物料分页请求
/// </summary>
public class PageKeyMaterialRequest : PageRequest
{
    /// <summary>
    /// 物料主键集合
    /// </summary>
    public List<long> Ids { get; set; } = new();
}
