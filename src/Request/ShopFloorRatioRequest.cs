using RenneVik.Common;

namespace RenneVik.Warehouse.Request;

/// <summary>
/// 搅拌站车间配比请求
/// </summary>
public class ShopFloorRatioRequest
{
    /// <summary>
    /// 车间配比
    /// </summary>
    public List<ValueText<int, decimal>> Ratios { get; set; } = new();

    /// <summary>
    /// 方量
    /// </summary>
    public decimal Volume { get; set; }
}
