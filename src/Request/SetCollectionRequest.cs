namespace RenneVik.Warehouse.Request;

/// <summary>
/// 设置物资收藏列请求
/// </summary>
public class SetCollectionRequest
{
    /// <summary>
    /// 主键（0 表示新增）
    /// </summary>
    public long Id { get; set; }
}
