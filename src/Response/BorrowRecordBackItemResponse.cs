namespace RenneVik.Warehouse.Response;

/// <summary>
/// 还库记录列表项响应
/// </summary>
public class BorrowRecordBackItemResponse
{
    /// <summary>
    /// 主键
    /// </summary>
    public long Id { get; set; }
}
