namespace RenneVik.Warehouse.Request;

/// <summary>
/// 设置审核场景请求
/// </summary>
public class SetAuditSceneRequest
{
    /// <summary>
    /// 主键（0 表示新增）
    /// </summary>
    public long Id { get; set; }
}
