namespace RenneVik.Warehouse.Request;

/// <summary>
/// 实时入库指针主键请求
/// </summary>
public class KeyRealInRecordPointerRequest
{
    /// <summary>
    /// 主键
    /// </summary>
    public long Id { get; set; }
}
