namespace RenneVik.Warehouse.Request;

/// <summary>
/// 设置ApplyObject请求
/// </summary>
public class SetApplyObjectRequest
{
    /// <summary>
    /// 主键（0 表示新增）
    /// </summary>
    public long Id { get; set; }
}
