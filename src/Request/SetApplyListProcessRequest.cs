namespace RenneVik.Warehouse.Request;

/// <summary>
/// 设置申领记录流程明细请求
/// </summary>
public class SetApplyListProcessRequest
{
    /// <summary>
    /// 主键（0 表示新增）
    /// </summary>
    public long Id { get; set; }
}
