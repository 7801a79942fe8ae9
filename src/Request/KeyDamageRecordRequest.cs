namespace RenneVik.Warehouse.Request;

/// <summary>
/// 废旧物资流水主键请求
/// </summary>
public class KeyDamageRecordRequest
{
    /// <summary>
    /// 主键
    /// </summary>
    public long Id { get; set; }
}
