namespace RenneVik.Warehouse.Response;

/// <summary>
/// 出库单列表项响应
/// </summary>
public class OutOrderItemResponse
{
    /// <summary>
    /// 主键
    /// </summary>
    public long Id { get; set; }
}
