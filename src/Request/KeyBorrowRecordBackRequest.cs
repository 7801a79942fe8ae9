namespace RenneVik.Warehouse.Request;

/// <summary>
/// 还库记录主键请求
/// </summary>
public class KeyBorrowRecordBackRequest
{
    /// <summary>
    /// 主键
    /// </summary>
    public long Id { get; set; }
}
