namespace RenneVik.Warehouse.Request;

/// <summary>
/// 获取验收记录列表请求
/// </summary>
public class ListCheckinRecordRequest
{
}
