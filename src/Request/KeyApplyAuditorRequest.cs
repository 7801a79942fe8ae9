namespace RenneVik.Warehouse.Request;

/// <summary>
/// 申领审核人员主键请求
/// </summary>
public class KeyApplyAuditorRequest
{
    /// <summary>
    /// 主键
    /// </summary>
    public long Id { get; set; }
}
