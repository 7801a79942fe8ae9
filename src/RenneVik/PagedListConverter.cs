using System.Text.Json;
using System.Text.Json.Serialization;

namespace RenneVik;

/// <summary>
/// 分页列表 JSON 转换器：将 IPagedList 读作 PagedList
/// </summary>
/// <typeparam name="T">列表项类型</typeparam>
public class PagedListConverter<T> : JsonConverter<IPagedList<T>>
{
    /// <inheritdoc />
    public override IPagedList<T>? Read(ref Utf8JsonReader reader, Type typeToConvert, JsonSerializerOptions options)
        => JsonSerializer.Deserialize<PagedList<T>>(ref reader, options);

    /// <inheritdoc />
    public override void Write(Utf8JsonWriter writer, IPagedList<T> value, JsonSerializerOptions options)
        => JsonSerializer.Serialize(writer, (object)value, options);
}
