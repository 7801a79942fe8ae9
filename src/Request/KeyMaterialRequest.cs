namespace RenneVik.Warehouse.Request;

/// <summary>
/// 指定物料请求
/// </summary>
public class KeyMaterialRequest
{
    /// <summary>
    /// 物料主键集合
    /// </summary>
    public List<long> Ids { get; set; } = new();
}
