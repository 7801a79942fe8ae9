namespace RenneVik.Warehouse.Response;

/// <summary>
/// 审核人员列表项响应
/// </summary>
public class AuditorsItemResponse
{
    /// <summary>
    /// 主键
    /// </summary>
    public long Id { get; set; }
}
