namespace RenneVik.Warehouse.Response;

/// <summary>
/// 出库记录列表项响应
/// </summary>
public class OutRecordItemResponse
{
    /// <summary>
    /// 主键
    /// </summary>
    public long Id { get; set; }
}
