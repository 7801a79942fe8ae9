using Microsoft.Extensions.DependencyInjection;
using RenneVik.Warehouse.Service;

namespace RenneVik.Warehouse.Client.Tests;

/// <summary>
/// BaseClient 的路由规则：本地服务优先，注册 CAP 时写操作走总线，二者皆无时同步返回 false
/// </summary>
public class BaseClientTests(WarehouseFixture fixture) : WarehouseTests(fixture)
{
    [Fact]
    public async Task LocalServiceAnswersInsteadOfHttp()
    {
        var services = new ServiceCollection().AddHttpClient("wh", c => c.BaseAddress = Fixture.Url).Services;
        var client = new AuditSceneClient(services.AddSingleton<IAuditSceneService, LocalAuditSceneService>().BuildServiceProvider());
        // Over HTTP the id is missing and the set succeeds; the local service answers otherwise.
        Assert.Equal(long.MaxValue, (await client.GetAsync(new() { Id = long.MaxValue })).Id);
        Assert.False(await client.SetAsync(new()));
    }

    [Fact]
    public async Task SetAndDeleteGoOverTheBusWhenCapIsRegistered()
    {
        var http = new LocationClient(Fixture.Http);
        var bus = new LocationClient(Fixture.Bus);
        var before = (await http.GetListAsync(new())).Count();
        Assert.True(await bus.SetAsync(new()));
        await UntilAsync(async () => (await http.GetListAsync(new())).Count() == before + 1);

        var id = (await http.GetListAsync(new())).Max(l => l.Id);
        Assert.True(await bus.DeleteAsync(new() { Id = id }));
        await UntilAsync(async () => (await http.GetListAsync(new())).All(l => l.Id != id));
        // Published, not sent: the bus answers true before the service has seen the message, even
        // for a missing id, where HTTP answers false.
        Assert.True(await bus.DeleteAsync(new() { Id = long.MaxValue }));
    }

    [Fact]
    public async Task SyncWithNeitherServiceNorBusReturnsFalseAndSendsNothing()
    {
        var client = new WorkflowRecordClient(Fixture.Http);
        var before = (await client.GetListAsync(new())).Count();
        Assert.False(await client.SyncAsync(new() { Items = [new()] }));
        Assert.Equal(before, (await client.GetListAsync(new())).Count());
    }
}
