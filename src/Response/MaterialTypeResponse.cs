namespace RenneVik.Warehouse.Response;

/// <summary>
/// 材料分类响应
/// </summary>
public class MaterialTypeResponse
{
    /// <summary>
    /// 主键
    /// </summary>
    public long Id { get; set; }
}
