namespace RenneVik.Warehouse.Request;

/// <summary>
/// 审核人员角色主键请求
/// </summary>
public class KeyAuditRolesRequest
{
    /// <summary>
    /// 主键
    /// </summary>
    public long Id { get; set; }
}
