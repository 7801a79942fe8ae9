namespace RenneVik.Warehouse.Request;

/// <summary>
/// 设置实时库存明细请求
/// </summary>
public class SetRealTimeDetailRequest
{
    /// <summary>
    /// 主键（0 表示新增）
    /// </summary>
    public long Id { get; set; }
}
