namespace RenneVik.Warehouse.Request;

/// <summary>
/// 设置实时入库指针请求
/// </summary>
public class SetRealInRecordPointerRequest
{
    /// <summary>
    /// 主键（0 表示新增）
    /// </summary>
    public long Id { get; set; }
}
