namespace RenneVik.Warehouse.Request;

/// <summary>
/// 混凝土物资主键请求
/// </summary>
public class KeyConcretesRequest
{
    /// <summary>
    /// 主键
    /// </summary>
    public long Id { get; set; }
}
