namespace RenneVik.Warehouse.Response;

/// <summary>
/// 审核人员响应
/// </summary>
public class AuditorsResponse
{
    /// <summary>
    /// 主键
    /// </summary>
    public long Id { get; set; }
}
