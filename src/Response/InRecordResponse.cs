namespace RenneVik.Warehouse.Response;

/// <summary>
/// 入库记录响应
/// </summary>
public class InRecordResponse
{
    /// <summary>
    /// 主键
    /// </summary>
    public long Id { get; set; }
}
