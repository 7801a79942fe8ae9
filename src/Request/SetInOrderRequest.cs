namespace RenneVik.Warehouse.Request;

/// <summary>
/// 设置入库单请求
/// </summary>
public class SetInOrderRequest
{
    /// <summary>
    /// 主键（0 表示新增）
    /// </summary>
    public long Id { get; set; }
}
