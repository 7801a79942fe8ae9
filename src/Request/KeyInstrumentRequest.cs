namespace RenneVik.Warehouse.Request;

/// <summary>
/// 工器具物资主键请求
/// </summary>
public class KeyInstrumentRequest
{
    /// <summary>
    /// 主键
    /// </summary>
    public long Id { get; set; }
}
