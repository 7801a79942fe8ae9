namespace RenneVik.Warehouse.Request;

/// <summary>
/// 借用记录主键请求
/// </summary>
public class KeyBorrowRecordRequest
{
    /// <summary>
    /// 主键
    /// </summary>
    public long Id { get; set; }
}
