namespace RenneVik.Warehouse.Response;

/// <summary>
/// 材料清单响应
/// </summary>
public class MaterialNameListResponse
{
    /// <summary>
    /// 主键
    /// </summary>
    public long Id { get; set; }
}
