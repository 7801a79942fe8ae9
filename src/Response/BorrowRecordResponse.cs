namespace RenneVik.Warehouse.Response;

/// <summary>
/// 借用记录响应
/// </summary>
public class BorrowRecordResponse
{
    /// <summary>
    /// 主键
    /// </summary>
    public long Id { get; set; }
}
