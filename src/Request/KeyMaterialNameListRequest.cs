namespace RenneVik.Warehouse.Request;

/// <summary>
/// 材料清单主键请求
/// </summary>
public class KeyMaterialNameListRequest
{
    /// <summary>
    /// 主键
    /// </summary>
    public long Id { get; set; }
}
