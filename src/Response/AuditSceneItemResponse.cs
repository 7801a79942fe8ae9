namespace RenneVik.Warehouse.Response;

/// <summary>
/// 审核场景列表项响应
/// </summary>
public class AuditSceneItemResponse
{
    /// <summary>
    /// 主键
    /// </summary>
    public long Id { get; set; }
}
