namespace RenneVik.Warehouse.Request;

/// <summary>
/// 实时库存统计主键请求
/// </summary>
public class KeyRealValueTimeStatRequest
{
    /// <summary>
    /// 主键
    /// </summary>
    public long Id { get; set; }
}
