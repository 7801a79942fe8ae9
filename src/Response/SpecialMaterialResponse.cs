namespace RenneVik.Warehouse.Response;

/// <summary>
/// 物资信息响应
/// </summary>
public class SpecialMaterialResponse
{
    /// <summary>
    /// 主键
    /// </summary>
    public long Id { get; set; }
}
