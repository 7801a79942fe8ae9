namespace RenneVik.Warehouse.Response;

/// <summary>
/// 工器具物资响应
/// </summary>
public class InstrumentResponse
{
    /// <summary>
    /// 主键
    /// </summary>
    public long Id { get; set; }
}
