namespace RenneVik.Warehouse.Request;

/// <summary>
/// 库位主键请求
/// </summary>
public class KeyLocationRequest
{
    /// <summary>
    /// 主键
    /// </summary>
    public long Id { get; set; }
}
