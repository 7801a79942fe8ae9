namespace RenneVik.Warehouse.Request;

/// <summary>
/// 出库单主键请求
/// </summary>
public class KeyOutOrderRequest
{
    /// <summary>
    /// 主键
    /// </summary>
    public long Id { get; set; }
}
