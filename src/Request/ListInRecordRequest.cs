namespace RenneVik.Warehouse.Request;

/// <summary>
/// 获取入库记录列表请求
/// </summary>
public class ListInRecordRequest
{
}
