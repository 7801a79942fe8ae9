namespace RenneVik.Warehouse.Response;

/// <summary>
/// 盘点记录响应
/// </summary>
public class CheckRecordResponse
{
    /// <summary>
    /// 主键
    /// </summary>
    public long Id { get; set; }
}
