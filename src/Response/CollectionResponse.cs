namespace RenneVik.Warehouse.Response;

/// <summary>
/// 物资收藏列响应
/// </summary>
public class CollectionResponse
{
    /// <summary>
    /// 主键
    /// </summary>
    public long Id { get; set; }
}
