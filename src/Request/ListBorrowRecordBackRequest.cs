namespace RenneVik.Warehouse.Request;

/// <summary>
/// 获取还库记录列表请求
/// </summary>
public class ListBorrowRecordBackRequest
{
}
