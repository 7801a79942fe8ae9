/*
 * Sends each client call to one of three back ends: a local TService, a CAP publisher for writes,
 * or an HTTP client created by name. Both back-end services are looked up in the provider on every
 * call, so what is registered at that moment decides the route. Reads try the local service first
 * and otherwise go over HTTP. On HTTP they throw InvalidOperationException with the response
 * message when Success is false. Writes try the local service, then CAP, then HTTP, and return
 * false when none applies. SendAsAsync is the HTTP building block that remote delegates can use.
 */
using System.Globalization;
using System.Net.Http.Json;
using System.Text;
using System.Text.Json;
using DotNetCore.CAP;
using Microsoft.Extensions.DependencyInjection;
using RenneVik.CAP;
using RenneVik.Response;

namespace RenneVik.Client;

/// <summary>
/// 访问客户端基类：有本地服务时调用本地服务，否则写操作走 CAP 消息总线，再否则通过 HTTP 访问指定名称的服务
/// </summary>
/// <typeparam name="TService">本地服务类型</typeparam>
public abstract class BaseClient<TService> where TService : class
{
    private readonly IServiceProvider _provider;
    /// <summary>
    /// Registration name passed to IHttpClientFactory.CreateClient.
    /// </summary>
    private readonly string _name;

    /// <summary>
    /// 访问客户端基类构造函数
    /// </summary>
    /// <param name="provider">服务提供者</param>
    /// <param name="name">HttpClient 名称</param>
    protected BaseClient(IServiceProvider provider, string name)
    {
        _provider = provider;
        _name = name;
    }

    /// <summary>
    /// 读取：本地服务优先，否则通过 HTTP 读取并解包响应
    /// </summary>
    protected async Task<TResult> GetAsync<TResult>(Func<TService, Task<TResult>> func, Func<Uri?, Task<Response<TResult>>> remote)
    {
        var service = _provider.GetService<TService>();
        if (service != null)
        {
            return await func(service);
        }

        // The delegate receives only the named client's BaseAddress, which may be null, and builds
        // its own request.
        var response = await remote(CreateClient().BaseAddress);
        if (!response.Success)
        {
            throw new InvalidOperationException(response.Message);
        }

        // A successful response whose Data is null still returns null here.
        return response.Data!;
    }

    /// <summary>
    /// 写入：本地服务优先，否则通过 HTTP 写入
    /// </summary>
    protected Task<bool> SetAsync(Func<TService, Task<bool>> func, Func<Uri?, Task<Response.Response>> remote)
        => SetAsync(func, null, remote);

    /// <summary>
    /// 写入：本地服务优先，其次 CAP 消息总线，再次 HTTP；都没有时返回 false
    /// </summary>
    protected async Task<bool> SetAsync(Func<TService, Task<bool>> func, Func<CapPublisher, Task>? publish, Func<Uri?, Task<Response.Response>>? remote = null)
    {
        var service = _provider.GetService<TService>();
        if (service != null)
        {
            return await func(service);
        }

        // CAP runs only when a publisher is registered and a publish delegate is given. The
        // two-argument SetAsync passes null, so it falls through to HTTP.
        var publisher = _provider.GetService<ICapPublisher>();
        if (publisher != null && publish != null)
        {
            // True is returned once publishing completes. The receiver's result is not seen.
            await publish(new CapPublisher(publisher));
            return true;
        }

        if (remote != null)
        {
            // Only the Success flag is returned; Message is dropped.
            return (await remote(CreateClient().BaseAddress)).Success;
        }

        return false;
    }

    /// <summary>
    /// 发送 HTTP 请求并将响应 JSON 读为指定类型
    /// </summary>
    protected async Task<TResult> SendAsAsync<TResult>(HttpMethod method, string path, object? pathParameters = null, object? query = null, object? body = null, IDictionary<string, string>? headers = null, string? accept = null, string contentType = "application/json", Encoding? encoding = null, CancellationToken cancellationToken = default)
    {
        foreach (var (name, value) in Properties(pathParameters))
        {
            // Placeholders match property names exactly. For example, "/items/{Id}" with new { Id
            // = 5 } becomes "/items/5".
            path = path.Replace("{" + name + "}", Uri.EscapeDataString(value));
        }

        // Names are camel-cased and values are formatted with the invariant culture. For example,
        // PageIndex = 2 becomes "pageIndex=2", and 1.5 stays "1.5".
        var pairs = Properties(query).Select(p => Uri.EscapeDataString(JsonNamingPolicy.CamelCase.ConvertName(p.Name)) + "=" + Uri.EscapeDataString(p.Value)).ToList();
        if (pairs.Count > 0)
        {
            path += (path.Contains('?') ? "&" : "?") + string.Join("&", pairs);
        }

        using var request = new HttpRequestMessage(method, path);
        if (body != null)
        {
            request.Content = new StringContent(JsonSerializer.Serialize(body, JsonSerializerOptions.Web), encoding ?? Encoding.UTF8, contentType);
        }

        foreach (var header in headers ?? new Dictionary<string, string>())
        {
            // A header this call cannot add is skipped without error.
            request.Headers.TryAddWithoutValidation(header.Key, header.Value);
        }

        if (accept != null)
        {
            request.Headers.Accept.ParseAdd(accept);
        }

        using var response = await CreateClient().SendAsync(request, cancellationToken);
        // The body is parsed as JSON whatever the status code.
        return (await response.Content.ReadFromJsonAsync<TResult>(JsonSerializerOptions.Web, cancellationToken))!;
    }

    private HttpClient CreateClient() => _provider.GetRequiredService<IHttpClientFactory>().CreateClient(_name);

    /// <summary>
    /// Reads public instance properties and drops nulls. A null source yields an empty sequence.
    /// </summary>
    private static IEnumerable<(string Name, string Value)> Properties(object? source)
        => source?.GetType().GetProperties()
            .Select(p => (p.Name, Value: p.GetValue(source)))
            .Where(p => p.Value != null)
            .Select(p => (p.Name, Convert.ToString(p.Value, CultureInfo.InvariantCulture)!))
           ?? [];
}
