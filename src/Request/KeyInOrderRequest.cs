namespace RenneVik.Warehouse.Request;

/// <summary>
/// 入库单主键请求
/// </summary>
public class KeyInOrderRequest
{
    /// <summary>
    /// 主键
    /// </summary>
    public long Id { get; set; }
}
