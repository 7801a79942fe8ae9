namespace RenneVik.Warehouse.Response;

/// <summary>
/// 申领记录流程明细响应
/// </summary>
public class ApplyListProcessResponse
{
    /// <summary>
    /// 主键
    /// </summary>
    public long Id { get; set; }
}
