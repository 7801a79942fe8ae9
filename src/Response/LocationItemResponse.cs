namespace RenneVik.Warehouse.Response;

/// <summary>
/// 库位列表项响应
/// </summary>
public class LocationItemResponse
{
    /// <summary>
    /// 主键
    /// </summary>
    public long Id { get; set; }
}
