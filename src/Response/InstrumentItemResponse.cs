namespace RenneVik.Warehouse.Response;

/// <summary>
/// 工器具物资列表项响应
/// </summary>
public class InstrumentItemResponse
{
    /// <summary>
    /// 主键
    /// </summary>
    public long Id { get; set; }
}
