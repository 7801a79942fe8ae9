namespace RenneVik.Warehouse.Response;

/// <summary>
/// 材料分类列表项响应
/// </summary>
public class MaterialTypeItemResponse
{
    /// <summary>
    /// 主键
    /// </summary>
    public long Id { get; set; }
}
