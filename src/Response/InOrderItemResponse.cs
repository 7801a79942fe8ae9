namespace RenneVik.Warehouse.Response;

/// <summary>
/// 入库单列表项响应
/// </summary>
public class InOrderItemResponse
{
    /// <summary>
    /// 主键
    /// </summary>
    public long Id { get; set; }
}
