namespace RenneVik.Warehouse.Response;

/// <summary>
/// 验收记录响应
/// </summary>
public class CheckinRecordResponse
{
    /// <summary>
    /// 主键
    /// </summary>
    public long Id { get; set; }
}
