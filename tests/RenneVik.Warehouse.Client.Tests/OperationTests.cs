/*
 * Exercises operations beyond the shared round trip, over the HTTP-only provider. Tests create
 * records through AddAsync, which sets one and takes the highest listed id. They then check what
 * the stub computed or stored, often by reading back with GetAsync. Operations that take a key are
 * also sent Missing and must answer false rather than throw.
 */
using RenneVik.Common;

namespace RenneVik.Warehouse.Client.Tests;

/// <summary>
/// 每个额外操作一个测试：检查服务计算的结果，带主键的操作对不存在的主键返回 false
/// </summary>
public class OperationTests(WarehouseFixture fixture) : WarehouseTests(fixture)
{
    /// <summary>
    /// No record in these tests ever holds this id, so key-taking operations on it must answer
    /// false.
    /// </summary>
    private const long Missing = long.MaxValue;

    [Fact]
    public async Task ApplyListWithdraw()
    {
        var client = new ApplyListClient(Fixture.Http);
        var id = await AddAsync(() => client.SetAsync(new()), () => client.GetListAsync(new()));
        Assert.True(await client.WithdrawAsync(new() { Id = id }));
        Assert.True((await client.GetAsync(new() { Id = id })).Withdrawn);
        // Unlike GetAsync, which throws for an unknown id, WithdrawAsync answers false.
        Assert.False(await client.WithdrawAsync(new() { Id = Missing }));
    }

    [Fact]
    public async Task ApplyListBatchAdd()
    {
        var client = new ApplyListClient(Fixture.Http);
        var before = (await client.GetListAsync(new())).Count();
        // BatchAddAsync takes a bare collection, and two default entries grow the list by exactly
        // two.
        Assert.True(await client.BatchAddAsync([new(), new()]));
        Assert.Equal(before + 2, (await client.GetListAsync(new())).Count());
    }

    [Fact]
    public async Task ConcretesSetUseState()
    {
        var client = new ConcretesClient(Fixture.Http);
        var id = await AddAsync(() => client.SetAsync(new()), () => client.GetListAsync(new()));
        // SetUseStateAsync takes a positional (id, state) request and an explicit token.
        Assert.True(await client.SetUseStateAsync(new(id, true), CancellationToken.None));
        Assert.True((await client.GetAsync(new() { Id = id })).UseState);
        Assert.False(await client.SetUseStateAsync(new(Missing, true), CancellationToken.None));
    }

    [Fact]
    public async Task ConcretesGetConcreteItems()
    {
        var client = new ConcretesClient(Fixture.Http);
        var id = await AddAsync(() => client.SetAsync(new() { Label = "C35" }), () => client.GetListAsync(new()));
        // A second label gives the filter something to exclude, and Single fails if C40 matches
        // too.
        await AddAsync(() => client.SetAsync(new() { Label = "C40" }), () => client.GetListAsync(new()));
        var item = Assert.Single(await client.GetConcreteItemsAsync(new() { Label = "C35" }));
        Assert.Equal((id, "C35"), (item.Id, item.Label));
    }

    [Fact]
    public async Task ConcretesGetShopFloorApplyVolume()
    {
        var client = new ConcretesClient(Fixture.Http);
        var ratios = new List<ValueText<int, decimal>> { new() { Value = 1, Text = 0.5m }, new() { Value = 2, Text = 1.25m } };
        // Each ratio's Text is multiplied by Volume: 0.5 × 10 = 5, 1.25 × 10 = 12.5, with Value
        // and order kept.
        var volumes = await client.GetShopFloorApplyVolumeAsync(new() { Ratios = ratios, Volume = 10 });
        Assert.Equal([(1, 5m), (2, 12.5m)], volumes.Select(v => (v.Value, v.Text)));
    }

    [Fact]
    public async Task MaterialNameListGetIncludeMaterials()
    {
        var client = new MaterialNameListClient(Fixture.Http);
        var first = await AddAsync(() => client.SetAsync(new()), () => client.GetListAsync(new()));
        await AddAsync(() => client.SetAsync(new()), () => client.GetListAsync(new()));
        var third = await AddAsync(() => client.SetAsync(new()), () => client.GetListAsync(new()));
        // Missing is dropped, and the answer holds first and third in request order, skipping the
        // record between them.
        var materials = await client.GetIncludeMaterialsAsync(new() { Ids = [first, third, Missing] });
        Assert.Equal([first, third], materials.Select(m => m.Id));
    }

    [Fact]
    public async Task MaterialNameListGetPageByNotIncludeMaterials()
    {
        var client = new MaterialNameListClient(Fixture.Http);
        var first = await AddAsync(() => client.SetAsync(new()), () => client.GetListAsync(new()));
        var second = await AddAsync(() => client.SetAsync(new()), () => client.GetListAsync(new()));
        var all = (await client.GetListAsync(new())).Count();
        // With all = 5, excluding first leaves TotalCount 4; PageIndex counts from 1, so page 4 of
        // size 1 holds the last remaining record, second.
        var page = await client.GetPageByNotIncludeMaterialsAsync(new() { Ids = [first], PageIndex = all - 1, PageSize = 1 });
        Assert.Equal(all - 1, page.TotalCount);
        Assert.Equal(second, Assert.Single(page.Items).Id);
    }

    [Fact]
    public async Task PurchaseOrderSetStatus()
    {
        var client = new PurchaseOrderClient(Fixture.Http);
        var id = await AddAsync(() => client.SetAsync(new()), () => client.GetListAsync(new()));
        // Status is checked both through the answer and by reading the record back.
        Assert.True(await client.SetStatusAsync(new() { Id = id, Status = true }));
        Assert.True((await client.GetAsync(new() { Id = id })).Status);
        Assert.False(await client.SetStatusAsync(new() { Id = Missing, Status = true }));
    }

    [Fact]
    public async Task PurchaseOrderProcessSetStatus()
    {
        var client = new PurchaseOrderProcessClient(Fixture.Http);
        var id = await AddAsync(() => client.SetAsync(new()), () => client.GetListAsync(new()));
        // Mirrors the purchase order status check on its own client.
        Assert.True(await client.SetStatusAsync(new() { Id = id, Status = true }));
        Assert.True((await client.GetAsync(new() { Id = id })).Status);
        Assert.False(await client.SetStatusAsync(new() { Id = Missing, Status = true }));
    }

    [Fact]
    public async Task RebarsSetUseState()
    {
        var client = new RebarsClient(Fixture.Http);
        var id = await AddAsync(() => client.SetAsync(new()), () => client.GetListAsync(new()));
        // Mirrors the Concretes use-state check, including the false answer for Missing.
        Assert.True(await client.SetUseStateAsync(new(id, true), CancellationToken.None));
        Assert.True((await client.GetAsync(new() { Id = id })).UseState);
        Assert.False(await client.SetUseStateAsync(new(Missing, true), CancellationToken.None));
    }

    [Fact]
    public async Task RebarsGetRebarPartDetail()
    {
        var client = new RebarsClient(Fixture.Http);
        var id = await AddAsync(() => client.SetAsync(new()), () => client.GetListAsync(new()));
        await AddAsync(() => client.SetAsync(new()), () => client.GetListAsync(new()));
        // GetRebarPartDetailAsync takes a bare id array, and of two records only the requested one
        // returns.
        Assert.Equal(id, Assert.Single(await client.GetRebarPartDetailAsync([id])).Id);
    }
}
