namespace RenneVik.Warehouse.Response;

/// <summary>
/// 供应商物料列表项响应
/// </summary>
public class ProviderMaterialItemResponse
{
    /// <summary>
    /// 主键
    /// </summary>
    public long Id { get; set; }
}
