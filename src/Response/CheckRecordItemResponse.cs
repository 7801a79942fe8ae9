namespace RenneVik.Warehouse.Response;

/// <summary>
/// 盘点记录列表项响应
/// </summary>
public class CheckRecordItemResponse
{
    /// <summary>
    /// 主键
    /// </summary>
    public long Id { get; set; }
}
