namespace RenneVik.Warehouse.Response;

/// <summary>
/// 物资仓储存储响应
/// </summary>
public class RealTimeLocationResponse
{
    /// <summary>
    /// 主键
    /// </summary>
    public long Id { get; set; }
}
