namespace RenneVik.Warehouse.Request;

/// <summary>
/// 撤销申领请求
/// </summary>
public class WithdrawApplyListRequest
{
    /// <summary>
    /// 主键
    /// </summary>
    public long Id { get; set; }
}
