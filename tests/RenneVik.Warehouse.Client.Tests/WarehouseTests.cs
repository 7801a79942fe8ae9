namespace RenneVik.Warehouse.Client.Tests;

/// <summary>
/// 测试基类：通过真实客户端访问仓储服务替身的公共步骤
/// </summary>
[Collection("warehouse")]
public abstract class WarehouseTests(WarehouseFixture fixture)
{
    protected WarehouseFixture Fixture { get; } = fixture;

    /// <summary>
    /// Sets two records over HTTP, pages, lists, gets one, deletes the other and reads it again,
    /// then syncs two more over the bus, reads them back over HTTP and finds the deleted one still gone.
    /// </summary>
    protected async Task CrudAsync<TClient, TItem, TFull>(
        Func<IServiceProvider, TClient> create,
        Func<TClient, Task<bool>> set,
        Func<TClient, Task<IPagedList<TItem>>> page,
        Func<TClient, Task<IEnumerable<TItem>>> list,
        Func<TClient, long, Task<TFull>> get,
        Func<TClient, long, Task<bool>> delete,
        Func<TClient, Task<bool>> sync)
    {
        var http = create(Fixture.Http);
        var before = (await list(http)).Count();
        Assert.True(await set(http));
        Assert.True(await set(http));

        var paged = await page(http);
        Assert.Equal(before + 2, paged.TotalCount);
        Assert.Single(paged.Items);

        var ids = (await list(http)).Select(i => Id(i)).TakeLast(2).ToArray();
        Assert.Equal(ids[0], Id(await get(http, ids[0])!));
        Assert.True(await delete(http, ids[1]));
        var error = await Assert.ThrowsAsync<InvalidOperationException>(() => get(http, ids[1]));
        Assert.Contains($"{ids[1]} not found", error.Message);

        Assert.True(await sync(create(Fixture.Bus)));
        await UntilAsync(async () => (await list(http)).Count() == before + 3);
        // The new records take new ids, never the deleted one's.
        await Assert.ThrowsAsync<InvalidOperationException>(() => get(http, ids[1]));
    }

    /// <summary>
    /// Sets one record and answers its id, the highest in the list.
    /// </summary>
    protected static async Task<long> AddAsync<TItem>(Func<Task<bool>> set, Func<Task<IEnumerable<TItem>>> list)
    {
        Assert.True(await set());
        return (await list()).Max(i => Id(i));
    }

    /// <summary>
    /// Waits, 30 seconds at most, for what the bus delivers.
    /// </summary>
    protected static async Task UntilAsync(Func<Task<bool>> condition)
    {
        for (var i = 0; i < 300 && !await condition(); i++)
        {
            await Task.Delay(100);
        }

        Assert.True(await condition());
    }

    protected static long Id(object? response) => (long)response!.GetType().GetProperty("Id")!.GetValue(response)!;
}
