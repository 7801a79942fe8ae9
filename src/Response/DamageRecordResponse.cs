namespace RenneVik.Warehouse.Response;

/// <summary>
/// 废旧物资流水响应
/// </summary>
public class DamageRecordResponse
{
    /// <summary>
    /// 主键
    /// </summary>
    public long Id { get; set; }
}
