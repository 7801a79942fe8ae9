namespace RenneVik.Warehouse.Request;

/// <summary>
/// 设置供应商物料请求
/// </summary>
public class SetProviderMaterialRequest
{
    /// <summary>
    /// 主键（0 表示新增）
    /// </summary>
    public long Id { get; set; }
}
