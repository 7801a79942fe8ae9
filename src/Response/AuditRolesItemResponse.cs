namespace RenneVik.Warehouse.Response;

/// <summary>
/// 审核人员角色列表项响应
/// </summary>
public class AuditRolesItemResponse
{
    /// <summary>
    /// 主键
    /// </summary>
    public long Id { get; set; }
}
