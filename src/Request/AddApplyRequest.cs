namespace RenneVik.Warehouse.Request;

/// <summary>
/// 发起申领请求
/// </summary>
public class AddApplyRequest
{
}
