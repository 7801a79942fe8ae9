namespace RenneVik.Warehouse.Response;

/// <summary>
/// 供应商列表项响应
/// </summary>
public class ProviderItemResponse
{
    /// <summary>
    /// 主键
    /// </summary>
    public long Id { get; set; }
}
