namespace RenneVik.Common;

/// <summary>
/// 值与文本对
/// </summary>
/// <typeparam name="TValue">值类型</typeparam>
/// <typeparam name="TText">文本类型</typeparam>
public class ValueText<TValue, TText>
{
    /// <summary>
    /// 值
    /// </summary>
    public TValue Value { get; set; } = default!;

    /// <summary>
    /// 文本
    /// </summary>
    public TText Text { get; set; } = default!;
}
