namespace RenneVik.Warehouse.Request;

/// <summary>
/// 设置材料分类请求
/// </summary>
public class SetMaterialTypeRequest
{
    /// <summary>
    /// 主键（0 表示新增）
    /// </summary>
    public long Id { get; set; }
}
