namespace RenneVik.Warehouse.Request;

/// <summary>
/// 获取物资收藏列列表请求
/// </summary>
public class ListCollectionRequest
{
}
