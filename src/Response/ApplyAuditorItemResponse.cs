namespace RenneVik.Warehouse.Response;

/// <summary>
/// 申领审核人员列表项响应
/// </summary>
public class ApplyAuditorItemResponse
{
    /// <summary>
    /// 主键
    /// </summary>
    public long Id { get; set; }
}
