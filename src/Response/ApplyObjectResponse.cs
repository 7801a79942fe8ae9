namespace RenneVik.Warehouse.Response;

/// <summary>
/// ApplyObject响应
/// </summary>
public class ApplyObjectResponse
{
    /// <summary>
    /// 主键
    /// </summary>
    public long Id { get; set; }
}
