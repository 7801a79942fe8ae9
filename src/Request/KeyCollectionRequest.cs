namespace RenneVik.Warehouse.Request;

/// <summary>
/// 物资收藏列主键请求
/// </summary>
public class KeyCollectionRequest
{
    /// <summary>
    /// 主键
    /// </summary>
    public long Id { get; set; }
}
