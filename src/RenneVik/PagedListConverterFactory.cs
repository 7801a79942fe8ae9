using System.Text.Json;
using System.Text.Json.Serialization;

namespace RenneVik;

/// <summary>
/// 分页列表 JSON 转换器工厂：为 IPagedList 创建对应的转换器
/// </summary>
public class PagedListConverterFactory : JsonConverterFactory
{
    /// <inheritdoc />
    public override bool CanConvert(Type typeToConvert)
        => typeToConvert.IsGenericType && typeToConvert.GetGenericTypeDefinition() == typeof(IPagedList<>);

    /// <inheritdoc />
    public override JsonConverter? CreateConverter(Type typeToConvert, JsonSerializerOptions options)
        => (JsonConverter?)Activator.CreateInstance(typeof(PagedListConverter<>).MakeGenericType(typeToConvert.GetGenericArguments()));
}
