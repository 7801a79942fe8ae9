namespace RenneVik.Warehouse.Request;

/// <summary>
/// 设置工器具物资请求
/// </summary>
public class SetInstrumentRequest
{
    /// <summary>
    /// 主键（0 表示新增）
    /// </summary>
    public long Id { get; set; }
}
