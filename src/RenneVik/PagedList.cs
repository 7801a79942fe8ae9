namespace RenneVik;

/// <summary>
/// 分页列表
/// </summary>
/// <typeparam name="T">列表项类型</typeparam>
public class PagedList<T> : IPagedList<T>
{
    /// <summary>
    /// 页码
    /// </summary>
    public int PageIndex { get; set; }

    /// <summary>
    /// 每页条数
    /// </summary>
    public int PageSize { get; set; }

    /// <summary>
    /// 总条数
    /// </summary>
    public int TotalCount { get; set; }

    /// <summary>
    /// 当前页数据
    /// </summary>
    public IList<T> Items { get; set; } = new List<T>();
}
