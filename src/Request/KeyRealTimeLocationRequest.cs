namespace RenneVik.Warehouse.Request;

/// <summary>
/// 物资仓储存储主键请求
/// </summary>
public class KeyRealTimeLocationRequest
{
    /// <summary>
    /// 主键
    /// </summary>
    public long Id { get; set; }
}
