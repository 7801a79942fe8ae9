namespace RenneVik.Warehouse.Request;

/// <summary>
/// 获取废旧物资流水列表请求
/// </summary>
public class ListDamageRecordRequest
{
}
