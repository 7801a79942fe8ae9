namespace RenneVik.Warehouse.Response;

/// <summary>
/// 审核人员角色响应
/// </summary>
public class AuditRolesResponse
{
    /// <summary>
    /// 主键
    /// </summary>
    public long Id { get; set; }
}
