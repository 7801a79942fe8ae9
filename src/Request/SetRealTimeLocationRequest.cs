namespace RenneVik.Warehouse.Request;

/// <summary>
/// 设置物资仓储存储请求
/// </summary>
public class SetRealTimeLocationRequest
{
    /// <summary>
    /// 主键（0 表示新增）
    /// </summary>
    public long Id { get; set; }
}
