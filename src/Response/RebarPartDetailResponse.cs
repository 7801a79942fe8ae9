namespace RenneVik.Warehouse.Response;

/// <summary>
/// 钢筋关联数据响应
/// </summary>
public class RebarPartDetailResponse
{
    /// <summary>
    /// 主键
    /// </summary>
    public long Id { get; set; }
}
