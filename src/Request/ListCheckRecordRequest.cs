namespace RenneVik.Warehouse.Request;

/// <summary>
/// 获取盘点记录列表请求
/// </summary>
public class ListCheckRecordRequest
{
}
