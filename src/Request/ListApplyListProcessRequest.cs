namespace RenneVik.Warehouse.Request;

/// <summary>
/// 获取申领记录流程明细列表请求
/// </summary>
public class ListApplyListProcessRequest
{
}
