namespace RenneVik.Warehouse.Request;

/// <summary>
/// 供应商物料主键请求
/// </summary>
public class KeyProviderMaterialRequest
{
    /// <summary>
    /// 主键
    /// </summary>
    public long Id { get; set; }
}
