namespace RenneVik.Warehouse.Request;

/// <summary>
/// 设置借用记录请求
/// </summary>
public class SetBorrowRecordRequest
{
    /// <summary>
    /// 主键（0 表示新增）
    /// </summary>
    public long Id { get; set; }
}
