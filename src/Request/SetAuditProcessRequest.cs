namespace RenneVik.Warehouse.Request;

/// <summary>
/// 设置审核流程明细请求
/// </summary>
public class SetAuditProcessRequest
{
    /// <summary>
    /// 主键（0 表示新增）
    /// </summary>
    public long Id { get; set; }
}
