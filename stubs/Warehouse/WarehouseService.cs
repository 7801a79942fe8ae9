// Stand-in for the warehouse service "wh" and for the message broker, neither of which can be had
// here: an in-memory service for every route and bus topic the clients use. It holds no list of
// entities; the entity is the first route segment.
using System.Text.Json.Nodes;

namespace WarehouseStub;

/// <summary>
/// 仓储服务替身：启动 HTTP 服务并把请求与总线消息交给内存存储
/// </summary>
public static class WarehouseService
{
    private static readonly JsonNodeOptions NodeOptions = new() { PropertyNameCaseInsensitive = true };

    /// <summary>
    /// 构建仓储服务替身
    /// </summary>
    public static WebApplication Build(string[] args)
    {
        var app = WebApplication.CreateBuilder(args).Build();
        var store = new WarehouseStore();

        // A bus message "RenneVik.Warehouse.{Entity}:{Action}", as the broker stand-in delivers it.
        app.MapPost("bus/{name}", async (string name, HttpRequest request) =>
        {
            var (topic, action) = (name[..name.IndexOf(':')], name[(name.IndexOf(':') + 1)..]);
            var entity = topic[(topic.LastIndexOf('.') + 1)..];
            entity = char.ToLowerInvariant(entity[0]) + entity[1..];
            var body = await ReadAsync(request);
            if (action != "Sync")
            {
                return Results.Json(store.Handle(entity, action, body, null));
            }

            var replies = body!["items"]!.AsArray().Select(item => store.Handle(entity, "set", item, null)).ToList();
            return Results.Json(replies.FirstOrDefault(r => !r.Success) ?? new WarehouseReply(true, null, null));
        });

        app.MapMethods("{entity}/{action}", ["GET", "POST", "DELETE"], async (string entity, string action, long? id, HttpRequest request)
            => Results.Json(store.Handle(entity, action, await ReadAsync(request), id)));
        return app;
    }

    /// <summary>
    /// 以命令行参数启动，例如 --urls http://127.0.0.1:5080
    /// </summary>
    public static void Main(string[] args) => Build(args).Run();

    private static async Task<JsonNode?> ReadAsync(HttpRequest request)
        => request.HasJsonContentType() ? await JsonNode.ParseAsync(request.Body, NodeOptions) : null;
}
