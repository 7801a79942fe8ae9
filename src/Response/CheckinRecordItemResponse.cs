namespace RenneVik.Warehouse.Response;

/// <summary>
/// 验收记录列表项响应
/// </summary>
public class CheckinRecordItemResponse
{
    /// <summary>
    /// 主键
    /// </summary>
    public long Id { get; set; }
}
