namespace RenneVik.Warehouse.Response;

/// <summary>
/// 退库记录列表项响应
/// </summary>
public class OutRecordBackItemResponse
{
    /// <summary>
    /// 主键
    /// </summary>
    public long Id { get; set; }
}
