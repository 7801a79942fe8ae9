namespace RenneVik.Warehouse.Response;

/// <summary>
/// 入库记录列表项响应
/// </summary>
public class InRecordItemResponse
{
    /// <summary>
    /// 主键
    /// </summary>
    public long Id { get; set; }
}
