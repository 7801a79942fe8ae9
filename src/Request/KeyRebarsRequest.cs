namespace RenneVik.Warehouse.Request;

/// <summary>
/// 钢筋物资主键请求
/// </summary>
public class KeyRebarsRequest
{
    /// <summary>
    /// 主键
    /// </summary>
    public long Id { get; set; }
}
