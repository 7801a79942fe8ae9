namespace RenneVik.Warehouse.Response;

/// <summary>
/// 审核场景响应
/// </summary>
public class AuditSceneResponse
{
    /// <summary>
    /// 主键
    /// </summary>
    public long Id { get; set; }
}
