namespace RenneVik.Warehouse.Response;

/// <summary>
/// 实时库存统计响应
/// </summary>
public class RealValueTimeStatResponse
{
    /// <summary>
    /// 主键
    /// </summary>
    public long Id { get; set; }
}
