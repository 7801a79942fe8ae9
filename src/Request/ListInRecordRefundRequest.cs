namespace RenneVik.Warehouse.Request;

/// <summary>
/// 获取退货记录列表请求
/// </summary>
public class ListInRecordRefundRequest
{
}
