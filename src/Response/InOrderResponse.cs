namespace RenneVik.Warehouse.Response;

/// <summary>
/// 入库单响应
/// </summary>
public class InOrderResponse
{
    /// <summary>
    /// 主键
    /// </summary>
    public long Id { get; set; }
}
