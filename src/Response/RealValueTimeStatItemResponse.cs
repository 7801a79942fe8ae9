namespace RenneVik.Warehouse.Response;

/// <summary>
/// 实时库存统计列表项响应
/// </summary>
public class RealValueTimeStatItemResponse
{
    /// <summary>
    /// 主键
    /// </summary>
    public long Id { get; set; }
}
