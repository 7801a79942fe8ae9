namespace RenneVik.Warehouse.Response;

/// <summary>
/// 借用记录列表项响应
/// </summary>
public class BorrowRecordItemResponse
{
    /// <summary>
    /// 主键
    /// </summary>
    public long Id { get; set; }
}
