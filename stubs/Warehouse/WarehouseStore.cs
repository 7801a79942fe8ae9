// Stand-in for the warehouse service "wh": its records, in memory, and the work of each route.
using System.Text.Json.Nodes;

namespace WarehouseStub;

/// <summary>
/// 内存存储：每个实体一组按主键排序的 JSON 记录
/// </summary>
public class WarehouseStore
{
    private readonly Dictionary<string, SortedDictionary<long, JsonObject>> _entities = new(StringComparer.OrdinalIgnoreCase);
    private readonly Dictionary<string, long> _lastIds = new(StringComparer.OrdinalIgnoreCase);

    /// <summary>
    /// 对实体执行一个操作
    /// </summary>
    /// <param name="entity">实体名</param>
    /// <param name="action">操作名（不区分大小写）</param>
    /// <param name="body">请求体</param>
    /// <param name="id">查询串中的主键</param>
    public WarehouseReply Handle(string entity, string action, JsonNode? body, long? id)
    {
        lock (_entities)
        {
            if (!_entities.TryGetValue(entity, out var records))
            {
                _entities[entity] = records = new SortedDictionary<long, JsonObject>();
            }

            switch (action.ToLowerInvariant())
            {
                case "set":
                    return Set(entity, records, body!.AsObject(), false);
                case "get":
                    return records.TryGetValue(id ?? 0, out var record)
                        ? Ok(record)
                        : NotFound(entity, id ?? 0);
                case "delete":
                    var key = id ?? (long?)body?["id"] ?? 0;
                    return records.Remove(key) ? Ok(null) : NotFound(entity, key);
                case "list":
                    return Ok(records.Values.ToList());
                case "page":
                    return Ok(Page(records.Values, body));
                case "setstatus":
                    return Update(entity, records, (long)body!["id"]!, "status", body["status"]);
                case "setusestate":
                    return Update(entity, records, (long)body!["key"]!, "useState", body["value"]);
                case "withdraw":
                    return Update(entity, records, (long)body!["id"]!, "withdrawn", true);
                case "batchaddapply":
                    foreach (var item in body!.AsArray())
                    {
                        Set(entity, records, item!.AsObject(), true);
                    }

                    return Ok(null);
                case "includematerials":
                    var ids = Ids(body!["ids"]);
                    return Ok(records.Values.Where(r => ids.Contains((long)r["id"]!)).ToList());
                case "notincludematerials":
                    var excluded = Ids(body!["ids"]);
                    return Ok(Page(records.Values.Where(r => !excluded.Contains((long)r["id"]!)), body));
                case "rebarpartdetail":
                    var list = Ids(body);
                    return Ok(records.Values.Where(r => list.Contains((long)r["id"]!)).ToList());
                case "getconcreteitems":
                    var label = (string?)body!["label"];
                    return Ok(records.Values.Where(r => (string?)r["label"] == label).ToList());
                case "getshopfloorapplyvolume":
                    var volume = (decimal)body!["volume"]!;
                    return Ok(body["ratios"]!.AsArray()
                        .Select(r => new { value = (int)r!["value"]!, text = (decimal)r["text"]! * volume })
                        .ToList());
                default:
                    return new WarehouseReply(false, $"unknown action {action}", null);
            }
        }
    }

    private WarehouseReply Set(string entity, SortedDictionary<long, JsonObject> records, JsonObject record, bool isNew)
    {
        var id = isNew ? 0 : (long?)record["id"] ?? 0;
        if (id == 0)
        {
            id = _lastIds.GetValueOrDefault(entity) + 1;
        }

        _lastIds[entity] = Math.Max(_lastIds.GetValueOrDefault(entity), id);
        record["id"] = id;
        records[id] = record;
        return Ok(id);
    }

    private static WarehouseReply Update(string entity, SortedDictionary<long, JsonObject> records, long id, string name, JsonNode? value)
    {
        if (!records.TryGetValue(id, out var record))
        {
            return NotFound(entity, id);
        }

        // A reply being written still holds the stored record, so the change goes to a copy.
        record = record.DeepClone().AsObject();
        record[name] = value?.DeepClone();
        records[id] = record;
        return Ok(null);
    }

    private static object Page(IEnumerable<JsonObject> records, JsonNode? body)
    {
        var pageIndex = (int?)body?["pageIndex"] ?? 1;
        var pageSize = (int?)body?["pageSize"] ?? 20;
        var all = records.ToList();
        return new
        {
            pageIndex,
            pageSize,
            totalCount = all.Count,
            items = all.Skip((pageIndex - 1) * pageSize).Take(pageSize).ToList(),
        };
    }

    private static HashSet<long> Ids(JsonNode? ids) => ids!.AsArray().Select(i => (long)i!).ToHashSet();

    private static WarehouseReply Ok(object? data) => new(true, null, data);

    private static WarehouseReply NotFound(string entity, long id) => new(false, $"{entity} {id} not found", null);
}
