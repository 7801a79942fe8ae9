namespace RenneVik.Warehouse.Request;

/// <summary>
/// 审核场景主键请求
/// </summary>
public class KeyAuditSceneRequest
{
    /// <summary>
    /// 主键
    /// </summary>
    public long Id { get; set; }
}
