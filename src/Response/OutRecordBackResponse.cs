namespace RenneVik.Warehouse.Response;

/// <summary>
/// 退库记录响应
/// </summary>
public class OutRecordBackResponse
{
    /// <summary>
    /// 主键
    /// </summary>
    public long Id { get; set; }
}
