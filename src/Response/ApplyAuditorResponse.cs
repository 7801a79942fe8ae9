namespace RenneVik.Warehouse.Response;

/// <summary>
/// 申领审核人员响应
/// </summary>
public class ApplyAuditorResponse
{
    /// <summary>
    /// 主键
    /// </summary>
    public long Id { get; set; }
}
