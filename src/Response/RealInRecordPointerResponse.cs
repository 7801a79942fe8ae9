namespace RenneVik.Warehouse.Response;

/// <summary>
/// 实时入库指针响应
/// </summary>
public class RealInRecordPointerResponse
{
    /// <summary>
    /// 主键
    /// </summary>
    public long Id { get; set; }
}
