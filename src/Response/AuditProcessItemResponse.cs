namespace RenneVik.Warehouse.Response;

/// <summary>
/// 审核流程明细列表项响应
/// </summary>
public class AuditProcessItemResponse
{
    /// <summary>
    /// 主键
    /// </summary>
    public long Id { get; set; }
}
