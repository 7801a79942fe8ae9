// 示例：调用方如何使用采购订单访问客户端。
// The wh address comes from --wh or env WH_URL; env CAP_POSTGRES turns on CAP (PostgreSQL storage and
// the warehouse broker stand-in), so that writes go over the bus.
using DotNetCore.CAP;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Hosting;
using Microsoft.Extensions.Logging;
using RenneVik.Warehouse.Client;
using RenneVik.Warehouse.Request;
using WarehouseStub;

var builder = Host.CreateApplicationBuilder(args);
builder.Logging.SetMinimumLevel(LogLevel.Warning);
var wh = builder.Configuration["wh"] ?? builder.Configuration["WH_URL"] ?? "http://127.0.0.1:5080";
var capPostgres = builder.Configuration["CAP_POSTGRES"];
builder.Services.AddHttpClient("wh", c => c.BaseAddress = new Uri(wh));
if (!string.IsNullOrEmpty(capPostgres))
{
    builder.Services.AddCap(options =>
    {
        options.UsePostgreSql(capPostgres);
        options.UseWarehouseBroker(wh);
    });
}

using var host = builder.Build();
if (!string.IsNullOrEmpty(capPostgres))
{
    // IsStarted turns true before CAP can send; a message published earlier waits for CAP's retry.
    await host.Services.GetRequiredService<IBootstrapper>().BootstrapAsync();
}

await host.StartAsync();

var client = new PurchaseOrderClient(host.Services);
var before = (await client.GetListAsync(new())).Count();
Console.WriteLine($"set: {await client.SetAsync(new())}");
Console.WriteLine($"set: {await client.SetAsync(new())}");
await WaitAsync(async () => (await client.GetListAsync(new())).Count() >= before + 2);
var ids = (await client.GetListAsync(new())).Select(o => o.Id).TakeLast(2).ToArray();

Console.WriteLine($"setStatus {ids[0]}: {await client.SetStatusAsync(new() { Id = ids[0], Status = true })}");
await WaitAsync(async () => (await client.GetAsync(new() { Id = ids[0] })).Status);

var page = await client.PageAsync(new() { PageSize = 1 });
Console.WriteLine($"page: total {page.TotalCount}, items [{string.Join(", ", page.Items.Select(o => o.Id))}]");
Console.WriteLine($"list: [{string.Join(", ", (await client.GetListAsync(new())).Select(o => $"{o.Id}:{o.Status}"))}]");
var order = await client.GetAsync(new() { Id = ids[0] });
Console.WriteLine($"get {ids[0]}: id {order.Id}, status {order.Status}");

Console.WriteLine($"delete {ids[1]}: {await client.DeleteAsync(new() { Id = ids[1] })}");
await WaitAsync(async () => (await client.GetListAsync(new())).All(o => o.Id != ids[1]));
try
{
    await client.GetAsync(new() { Id = ids[1] });
}
catch (InvalidOperationException ex)
{
    Console.WriteLine($"get {ids[1]}: {ex.Message}");
}

var count = (await client.GetListAsync(new())).Count();
var synced = await client.SyncAsync(new() { Items = [new SetPurchaseOrderRequest(), new SetPurchaseOrderRequest()] });
Console.WriteLine($"sync: {synced}");
if (synced)
{
    await WaitAsync(async () => (await client.GetListAsync(new())).Count() >= count + 2);
    Console.WriteLine($"list: [{string.Join(", ", (await client.GetListAsync(new())).Select(o => o.Id))}]");
}

await host.StopAsync();

// Writes over the bus reach the service a moment later: poll, for 30 seconds at most.
static async Task WaitAsync(Func<Task<bool>> condition)
{
    for (var i = 0; i < 60 && !await condition(); i++)
    {
        await Task.Delay(500);
    }
}
