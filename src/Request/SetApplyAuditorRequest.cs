namespace RenneVik.Warehouse.Request;

/// <summary>
/// 设置申领审核人员请求
/// </summary>
public class SetApplyAuditorRequest
{
    /// <summary>
    /// 主键（0 表示新增）
    /// </summary>
    public long Id { get; set; }
}
