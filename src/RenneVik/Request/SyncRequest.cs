namespace RenneVik.Request;

/// <summary>
/// 同步请求
/// </summary>
/// <typeparam name="T">同步项类型</typeparam>
public class SyncRequest<T>
{
    /// <summary>
    /// 同步项
    /// </summary>
    public List<T> Items { get; set; } = new();
}
