using System.Text.Json.Serialization;

namespace RenneVik;

/// <summary>
/// 分页列表接口
/// </summary>
/// <typeparam name="T">列表项类型</typeparam>
[JsonConverter(typeof(PagedListConverterFactory))]
public interface IPagedList<T>
{
    /// <summary>
    /// 页码
    /// </summary>
    int PageIndex { get; }

    /// <summary>
    /// 每页条数
    /// </summary>
    int PageSize { get; }

    /// <summary>
    /// 总条数
    /// </summary>
    int TotalCount { get; }

    /// <summary>
    /// 当前页数据
    /// </summary>
    IList<T> Items { get; }
}
