namespace RenneVik.Warehouse.Request;

/// <summary>
/// 实时库存明细主键请求
/// </summary>
public class KeyRealTimeDetailRequest
{
    /// <summary>
    /// 主键
    /// </summary>
    public long Id { get; set; }
}
