namespace RenneVik.Warehouse.Request;

/// <summary>
/// 获取钢筋物资列表请求
/// </summary>
public class ListRebarsRequest
{
}
