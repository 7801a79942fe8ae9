namespace RenneVik.Warehouse.Request;

/// <summary>
/// 设置供应商请求
/// </summary>
public class SetProviderRequest
{
    /// <summary>
    /// 主键（0 表示新增）
    /// </summary>
    public long Id { get; set; }
}
