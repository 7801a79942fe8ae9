namespace RenneVik.Warehouse.Response;

/// <summary>
/// 废旧物资流水列表项响应
/// </summary>
public class DamageRecordItemResponse
{
    /// <summary>
    /// 主键
    /// </summary>
    public long Id { get; set; }
}
