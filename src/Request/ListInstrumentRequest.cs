namespace RenneVik.Warehouse.Request;

/// <summary>
/// 获取工器具物资列表请求
/// </summary>
public class ListInstrumentRequest
{
}
