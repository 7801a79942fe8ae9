namespace RenneVik.Warehouse.Request;

/// <summary>
/// 审核人员主键请求
/// </summary>
public class KeyAuditorsRequest
{
    /// <summary>
    /// 主键
    /// </summary>
    public long Id { get; set; }
}
