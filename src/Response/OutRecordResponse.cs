namespace RenneVik.Warehouse.Response;

/// <summary>
/// 出库记录响应
/// </summary>
public class OutRecordResponse
{
    /// <summary>
    /// 主键
    /// </summary>
    public long Id { get; set; }
}
