namespace RenneVik.Warehouse.Response;

/// <summary>
/// 申领记录响应
/// </summary>
public class ApplyListResponse
{
    /// <summary>
    /// 主键
    /// </summary>
    public long Id { get; set; }

    /// <summary>
    /// 是否已撤销
    /// </summary>
    public bool Withdrawn { get; set; }
}
