namespace RenneVik.Warehouse.Request;

/// <summary>
/// 获取退库记录列表请求
/// </summary>
public class ListOutRecordBackRequest
{
}
