namespace RenneVik.Warehouse.Request;

/// <summary>
/// 获取借用记录列表请求
/// </summary>
public class ListBorrowRecordRequest
{
}
