namespace RenneVik.Warehouse.Response;

/// <summary>
/// 审核流程明细响应
/// </summary>
public class AuditProcessResponse
{
    /// <summary>
    /// 主键
    /// </summary>
    public long Id { get; set; }
}
