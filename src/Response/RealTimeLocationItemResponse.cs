namespace RenneVik.Warehouse.Response;

/// <summary>
/// 物资仓储存储列表项响应
/// </summary>
public class RealTimeLocationItemResponse
{
    /// <summary>
    /// 主键
    /// </summary>
    public long Id { get; set; }
}
