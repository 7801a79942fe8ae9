namespace RenneVik.Warehouse.Request;

/// <summary>
/// 设置钢筋物资请求
/// </summary>
public class SetRebarsRequest
{
    /// <summary>
    /// 主键（0 表示新增）
    /// </summary>
    public long Id { get; set; }
}
