namespace RenneVik.Warehouse.Response;

/// <summary>
/// 实时入库指针列表项响应
/// </summary>
public class RealInRecordPointerItemResponse
{
    /// <summary>
    /// 主键
    /// </summary>
    public long Id { get; set; }
}
