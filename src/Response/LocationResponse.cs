namespace RenneVik.Warehouse.Response;

/// <summary>
/// 库位响应
/// </summary>
public class LocationResponse
{
    /// <summary>
    /// 主键
    /// </summary>
    public long Id { get; set; }
}
