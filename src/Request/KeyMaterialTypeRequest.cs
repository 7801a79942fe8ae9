namespace RenneVik.Warehouse.Request;

/// <summary>
/// 材料分类主键请求
/// </summary>
public class KeyMaterialTypeRequest
{
    /// <summary>
    /// 主键
    /// </summary>
    public long Id { get; set; }
}
