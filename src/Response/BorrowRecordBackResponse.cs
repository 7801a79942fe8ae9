namespace RenneVik.Warehouse.Response;

/// <summary>
/// 还库记录响应
/// </summary>
public class BorrowRecordBackResponse
{
    /// <summary>
    /// 主键
    /// </summary>
    public long Id { get; set; }
}
