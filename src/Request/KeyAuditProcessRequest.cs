namespace RenneVik.Warehouse.Request;

/// <summary>
/// 审核流程明细主键请求
/// </summary>
public class KeyAuditProcessRequest
{
    /// <summary>
    /// 主键
    /// </summary>
    public long Id { get; set; }
}
