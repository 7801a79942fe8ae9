namespace RenneVik.Warehouse.Request;

/// <summary>
/// 设置审核人员角色请求
/// </summary>
public class SetAuditRolesRequest
{
    /// <summary>
    /// 主键（0 表示新增）
    /// </summary>
    public long Id { get; set; }
}
