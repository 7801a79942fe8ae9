namespace RenneVik.Warehouse.Request;

/// <summary>
/// ApplyObject主键请求
/// </summary>
public class KeyApplyObjectRequest
{
    /// <summary>
    /// 主键
    /// </summary>
    public long Id { get; set; }
}
