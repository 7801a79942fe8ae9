namespace RenneVik.Warehouse.Response;

/// <summary>
/// 申领记录流程明细列表项响应
/// </summary>
public class ApplyListProcessItemResponse
{
    /// <summary>
    /// 主键
    /// </summary>
    public long Id { get; set; }
}
