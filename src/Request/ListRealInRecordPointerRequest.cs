namespace RenneVik.Warehouse.Request;

/// <summary>
/// 获取实时入库指针列表请求
/// </summary>
public class ListRealInRecordPointerRequest
{
}
