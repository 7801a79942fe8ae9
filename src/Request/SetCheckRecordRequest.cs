namespace RenneVik.Warehouse.Request;

/// <summary>
/// 设置盘点记录请求
/// </summary>
public class SetCheckRecordRequest
{
    /// <summary>
    /// 主键（0 表示新增）
    /// </summary>
    public long Id { get; set; }
}
