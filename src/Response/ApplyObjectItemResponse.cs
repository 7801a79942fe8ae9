namespace RenneVik.Warehouse.Response;

/// <summary>
/// ApplyObject列表项响应
/// </summary>
public class ApplyObjectItemResponse
{
    /// <summary>
    /// 主键
    /// </summary>
    public long Id { get; set; }
}
