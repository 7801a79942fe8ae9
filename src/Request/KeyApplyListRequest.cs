namespace RenneVik.Warehouse.Request;

/// <summary>
/// 申领记录主键请求
/// </summary>
public class KeyApplyListRequest
{
    /// <summary>
    /// 主键
    /// </summary>
    public long Id { get; set; }
}
