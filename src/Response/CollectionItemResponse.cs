namespace RenneVik.Warehouse.Response;

/// <summary>
/// 物资收藏列列表项响应
/// </summary>
public class CollectionItemResponse
{
    /// <summary>
    /// 主键
    /// </summary>
    public long Id { get; set; }
}
