namespace RenneVik.Warehouse.Response;

/// <summary>
/// 材料清单列表项响应
/// </summary>
public class MaterialNameListItemResponse
{
    /// <summary>
    /// 主键
    /// </summary>
    public long Id { get; set; }
}
