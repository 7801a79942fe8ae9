namespace RenneVik.Warehouse.Request;

/// <summary>
/// 申领记录流程明细主键请求
/// </summary>
public class KeyApplyListProcessRequest
{
    /// <summary>
    /// 主键
    /// </summary>
    public long Id { get; set; }
}
