namespace RenneVik.Warehouse.Request;

/// <summary>
/// 供应商主键请求
/// </summary>
public class KeyProviderRequest
{
    /// <summary>
    /// 主键
    /// </summary>
    public long Id { get; set; }
}
