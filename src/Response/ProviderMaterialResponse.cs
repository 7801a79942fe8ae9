namespace RenneVik.Warehouse.Response;

/// <summary>
/// 供应商物料响应
/// </summary>
public class ProviderMaterialResponse
{
    /// <summary>
    /// 主键
    /// </summary>
    public long Id { get; set; }
}
