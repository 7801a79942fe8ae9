namespace RenneVik.Warehouse.Request;

/// <summary>
/// 设置库位请求
/// </summary>
public class SetLocationRequest
{
    /// <summary>
    /// 主键（0 表示新增）
    /// </summary>
    public long Id { get; set; }
}
