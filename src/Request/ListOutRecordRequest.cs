namespace RenneVik.Warehouse.Request;

/// <summary>
/// 获取出库记录列表请求
/// </summary>
public class ListOutRecordRequest
{
}
