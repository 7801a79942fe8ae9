namespace RenneVik.Warehouse.Response;

/// <summary>
/// 供应商响应
/// </summary>
public class ProviderResponse
{
    /// <summary>
    /// 主键
    /// </summary>
    public long Id { get; set; }
}
