namespace RenneVik.Warehouse.Request;

/// <summary>
/// 获取实时库存汇总列表请求
/// </summary>
public class ListRealTimeSummaryRequest
{
}
