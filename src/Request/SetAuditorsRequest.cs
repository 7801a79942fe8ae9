namespace RenneVik.Warehouse.Request;

/// <summary>
/// 设置审核人员请求
/// </summary>
public class SetAuditorsRequest
{
    /// <summary>
    /// 主键（0 表示新增）
    /// </summary>
    public long Id { get; set; }
}
