namespace RenneVik.Warehouse.Request;

/// <summary>
/// 盘点记录主键请求
/// </summary>
public class KeyCheckRecordRequest
{
    /// <summary>
    /// 主键
    /// </summary>
    public long Id { get; set; }
}
