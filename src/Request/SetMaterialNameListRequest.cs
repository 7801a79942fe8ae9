namespace RenneVik.Warehouse.Request;

/// <summary>
/// 设置材料清单请求
/// </summary>
public class SetMaterialNameListRequest
{
    /// <summary>
    /// 主键（0 表示新增）
    /// </summary>
    public long Id { get; set; }
}
