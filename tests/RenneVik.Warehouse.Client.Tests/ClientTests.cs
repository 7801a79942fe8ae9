/*
 * Runs one shared round trip per warehouse client through CrudAsync, passing a factory and six
 * lambdas that bind its generic steps to that client's requests. The factory is called with the
 * HTTP-only provider for set, page, list, get and delete, then with the bus provider for sync,
 * whose records arrive later. The stub's state is shared by the whole warehouse collection, so
 * every count is checked against the list length read at the start.
 */
namespace RenneVik.Warehouse.Client.Tests;

/// <summary>
/// 每个访问客户端一个测试：HTTP 上的设置、分页、列表、获取、删除，以及总线上的同步
/// </summary>
public class ClientTests(WarehouseFixture fixture) : WarehouseTests(fixture)
{
    /// <summary>
    /// Empty SetAsync requests suffice, since CrudAsync checks only the boolean answer and takes
    /// the new ids from the list's tail.
    /// </summary>
    [Fact]
    public Task ApplyAuditor() => CrudAsync(p => new ApplyAuditorClient(p), c => c.SetAsync(new()), c => c.PageAsync(new() { PageSize = 1 }), c => c.GetListAsync(new()),
        (c, id) => c.GetAsync(new() { Id = id }), (c, id) => c.DeleteAsync(new() { Id = id }), c => c.SyncAsync(new() { Items = [new(), new()] }));

    /// <summary>
    /// PageSize = 1 keeps one item on the page while TotalCount counts all; 7 records before gives
    /// TotalCount 9.
    /// </summary>
    [Fact]
    public Task ApplyList() => CrudAsync(p => new ApplyListClient(p), c => c.SetAsync(new()), c => c.PageAsync(new() { PageSize = 1 }), c => c.GetListAsync(new()),
        (c, id) => c.GetAsync(new() { Id = id }), (c, id) => c.DeleteAsync(new() { Id = id }), c => c.SyncAsync(new() { Items = [new(), new()] }));

    /// <summary>
    /// TClient comes from the factory, TItem from PageAsync and GetListAsync, and TFull from
    /// GetAsync.
    /// </summary>
    [Fact]
    public Task ApplyListProcess() => CrudAsync(p => new ApplyListProcessClient(p), c => c.SetAsync(new()), c => c.PageAsync(new() { PageSize = 1 }), c => c.GetListAsync(new()),
        (c, id) => c.GetAsync(new() { Id = id }), (c, id) => c.DeleteAsync(new() { Id = id }), c => c.SyncAsync(new() { Items = [new(), new()] }));

    /// <summary>
    /// Ids passed to get and delete are read by reflection from each list item's Id property.
    /// </summary>
    [Fact]
    public Task ApplyObject() => CrudAsync(p => new ApplyObjectClient(p), c => c.SetAsync(new()), c => c.PageAsync(new() { PageSize = 1 }), c => c.GetListAsync(new()),
        (c, id) => c.GetAsync(new() { Id = id }), (c, id) => c.DeleteAsync(new() { Id = id }), c => c.SyncAsync(new() { Items = [new(), new()] }));

    /// <summary>
    /// GetAsync receives the older new id and must echo it, while DeleteAsync receives the newer
    /// one.
    /// </summary>
    [Fact]
    public Task AuditProcess() => CrudAsync(p => new AuditProcessClient(p), c => c.SetAsync(new()), c => c.PageAsync(new() { PageSize = 1 }), c => c.GetListAsync(new()),
        (c, id) => c.GetAsync(new() { Id = id }), (c, id) => c.DeleteAsync(new() { Id = id }), c => c.SyncAsync(new() { Items = [new(), new()] }));

    /// <summary>
    /// After the delete, GetAsync must throw InvalidOperationException whose message contains the
    /// id and "not found".
    /// </summary>
    [Fact]
    public Task AuditRoles() => CrudAsync(p => new AuditRolesClient(p), c => c.SetAsync(new()), c => c.PageAsync(new() { PageSize = 1 }), c => c.GetListAsync(new()),
        (c, id) => c.GetAsync(new() { Id = id }), (c, id) => c.DeleteAsync(new() { Id = id }), c => c.SyncAsync(new() { Items = [new(), new()] }));

    /// <summary>
    /// With N records before, the count goes N + 2, then N + 1 after the delete, then N + 3 after
    /// sync.
    /// </summary>
    [Fact]
    public Task AuditScene() => CrudAsync(p => new AuditSceneClient(p), c => c.SetAsync(new()), c => c.PageAsync(new() { PageSize = 1 }), c => c.GetListAsync(new()),
        (c, id) => c.GetAsync(new() { Id = id }), (c, id) => c.DeleteAsync(new() { Id = id }), c => c.SyncAsync(new() { Items = [new(), new()] }));

    /// <summary>
    /// The factory runs twice, with Fixture.Http for HTTP steps and with Fixture.Bus for SyncAsync
    /// only.
    /// </summary>
    [Fact]
    public Task Auditors() => CrudAsync(p => new AuditorsClient(p), c => c.SetAsync(new()), c => c.PageAsync(new() { PageSize = 1 }), c => c.GetListAsync(new()),
        (c, id) => c.GetAsync(new() { Id = id }), (c, id) => c.DeleteAsync(new() { Id = id }), c => c.SyncAsync(new() { Items = [new(), new()] }));

    /// <summary>
    /// SyncAsync answering true does not mean the records exist yet, so the list is polled every
    /// 100 ms.
    /// </summary>
    [Fact]
    public Task BorrowRecordBack() => CrudAsync(p => new BorrowRecordBackClient(p), c => c.SetAsync(new()), c => c.PageAsync(new() { PageSize = 1 }), c => c.GetListAsync(new()),
        (c, id) => c.GetAsync(new() { Id = id }), (c, id) => c.DeleteAsync(new() { Id = id }), c => c.SyncAsync(new() { Items = [new(), new()] }));

    /// <summary>
    /// TakeLast(2) relies on GetListAsync placing the two newest records last.
    /// </summary>
    [Fact]
    public Task BorrowRecord() => CrudAsync(p => new BorrowRecordClient(p), c => c.SetAsync(new()), c => c.PageAsync(new() { PageSize = 1 }), c => c.GetListAsync(new()),
        (c, id) => c.GetAsync(new() { Id = id }), (c, id) => c.DeleteAsync(new() { Id = id }), c => c.SyncAsync(new() { Items = [new(), new()] }));

    /// <summary>
    /// Baselines include whatever earlier tests left in the stub, so no absolute count is asserted.
    /// </summary>
    [Fact]
    public Task BuyerAuditor() => CrudAsync(p => new BuyerAuditorClient(p), c => c.SetAsync(new()), c => c.PageAsync(new() { PageSize = 1 }), c => c.GetListAsync(new()),
        (c, id) => c.GetAsync(new() { Id = id }), (c, id) => c.DeleteAsync(new() { Id = id }), c => c.SyncAsync(new() { Items = [new(), new()] }));

    /// <summary>
    /// Records delivered by the bus take fresh ids, so the deleted id still throws afterwards.
    /// </summary>
    [Fact]
    public Task CheckRecord() => CrudAsync(p => new CheckRecordClient(p), c => c.SetAsync(new()), c => c.PageAsync(new() { PageSize = 1 }), c => c.GetListAsync(new()),
        (c, id) => c.GetAsync(new() { Id = id }), (c, id) => c.DeleteAsync(new() { Id = id }), c => c.SyncAsync(new() { Items = [new(), new()] }));

    /// <summary>
    /// Call order is list, set, set, page, list, get, delete, get, sync, then list until the count
    /// matches, then get.
    /// </summary>
    [Fact]
    public Task CheckinRecord() => CrudAsync(p => new CheckinRecordClient(p), c => c.SetAsync(new()), c => c.PageAsync(new() { PageSize = 1 }), c => c.GetListAsync(new()),
        (c, id) => c.GetAsync(new() { Id = id }), (c, id) => c.DeleteAsync(new() { Id = id }), c => c.SyncAsync(new() { Items = [new(), new()] }));

    /// <summary>
    /// The post-sync check is exact, so three delivered records would poll until the wait fails.
    /// </summary>
    [Fact]
    public Task Collection() => CrudAsync(p => new CollectionClient(p), c => c.SetAsync(new()), c => c.PageAsync(new() { PageSize = 1 }), c => c.GetListAsync(new()),
        (c, id) => c.GetAsync(new() { Id = id }), (c, id) => c.DeleteAsync(new() { Id = id }), c => c.SyncAsync(new() { Items = [new(), new()] }));

    /// <summary>
    /// Items holds the same request type SetAsync takes, so both entries are default records.
    /// </summary>
    [Fact]
    public Task Concretes() => CrudAsync(p => new ConcretesClient(p), c => c.SetAsync(new()), c => c.PageAsync(new() { PageSize = 1 }), c => c.GetListAsync(new()),
        (c, id) => c.GetAsync(new() { Id = id }), (c, id) => c.DeleteAsync(new() { Id = id }), c => c.SyncAsync(new() { Items = [new(), new()] }));

    /// <summary>
    /// The baseline list is read through the HTTP client before either set.
    /// </summary>
    [Fact]
    public Task DamageRecord() => CrudAsync(p => new DamageRecordClient(p), c => c.SetAsync(new()), c => c.PageAsync(new() { PageSize = 1 }), c => c.GetListAsync(new()),
        (c, id) => c.GetAsync(new() { Id = id }), (c, id) => c.DeleteAsync(new() { Id = id }), c => c.SyncAsync(new() { Items = [new(), new()] }));

    /// <summary>
    /// A null GetAsync answer makes the Id helper throw NullReferenceException instead of failing
    /// the equality.
    /// </summary>
    [Fact]
    public Task InOrder() => CrudAsync(p => new InOrderClient(p), c => c.SetAsync(new()), c => c.PageAsync(new() { PageSize = 1 }), c => c.GetListAsync(new()),
        (c, id) => c.GetAsync(new() { Id = id }), (c, id) => c.DeleteAsync(new() { Id = id }), c => c.SyncAsync(new() { Items = [new(), new()] }));

    /// <summary>
    /// A type without an Id property also ends in NullReferenceException, since GetProperty answers
    /// null.
    /// </summary>
    [Fact]
    public Task InRecord() => CrudAsync(p => new InRecordClient(p), c => c.SetAsync(new()), c => c.PageAsync(new() { PageSize = 1 }), c => c.GetListAsync(new()),
        (c, id) => c.GetAsync(new() { Id = id }), (c, id) => c.DeleteAsync(new() { Id = id }), c => c.SyncAsync(new() { Items = [new(), new()] }));

    /// <summary>
    /// Paging is asserted before the delete, so TotalCount is compared with N + 2.
    /// </summary>
    [Fact]
    public Task InRecordRefund() => CrudAsync(p => new InRecordRefundClient(p), c => c.SetAsync(new()), c => c.PageAsync(new() { PageSize = 1 }), c => c.GetListAsync(new()),
        (c, id) => c.GetAsync(new() { Id = id }), (c, id) => c.DeleteAsync(new() { Id = id }), c => c.SyncAsync(new() { Items = [new(), new()] }));

    /// <summary>
    /// The bus broker targets the same stub URL, so synced records show up in the HTTP list.
    /// </summary>
    [Fact]
    public Task Instrument() => CrudAsync(p => new InstrumentClient(p), c => c.SetAsync(new()), c => c.PageAsync(new() { PageSize = 1 }), c => c.GetListAsync(new()),
        (c, id) => c.GetAsync(new() { Id = id }), (c, id) => c.DeleteAsync(new() { Id = id }), c => c.SyncAsync(new() { Items = [new(), new()] }));

    /// <summary>
    /// DeleteAsync must answer true for an existing id before the follow-up get runs.
    /// </summary>
    [Fact]
    public Task Location() => CrudAsync(p => new LocationClient(p), c => c.SetAsync(new()), c => c.PageAsync(new() { PageSize = 1 }), c => c.GetListAsync(new()),
        (c, id) => c.GetAsync(new() { Id = id }), (c, id) => c.DeleteAsync(new() { Id = id }), c => c.SyncAsync(new() { Items = [new(), new()] }));

    /// <summary>
    /// The deleted id must raise an exception, not return a default response.
    /// </summary>
    [Fact]
    public Task LockRealtime() => CrudAsync(p => new LockRealtimeClient(p), c => c.SetAsync(new()), c => c.PageAsync(new() { PageSize = 1 }), c => c.GetListAsync(new()),
        (c, id) => c.GetAsync(new() { Id = id }), (c, id) => c.DeleteAsync(new() { Id = id }), c => c.SyncAsync(new() { Items = [new(), new()] }));

    /// <summary>
    /// Two sets precede the list read, so TakeLast(2) always finds two entries even in an empty
    /// stub.
    /// </summary>
    [Fact]
    public Task MaterialNameList() => CrudAsync(p => new MaterialNameListClient(p), c => c.SetAsync(new()), c => c.PageAsync(new() { PageSize = 1 }), c => c.GetListAsync(new()),
        (c, id) => c.GetAsync(new() { Id = id }), (c, id) => c.DeleteAsync(new() { Id = id }), c => c.SyncAsync(new() { Items = [new(), new()] }));

    /// <summary>
    /// Tests in one xUnit collection run one at a time, so nothing else moves the count mid-test.
    /// </summary>
    [Fact]
    public Task MaterialType() => CrudAsync(p => new MaterialTypeClient(p), c => c.SetAsync(new()), c => c.PageAsync(new() { PageSize = 1 }), c => c.GetListAsync(new()),
        (c, id) => c.GetAsync(new() { Id = id }), (c, id) => c.DeleteAsync(new() { Id = id }), c => c.SyncAsync(new() { Items = [new(), new()] }));

    /// <summary>
    /// If the bus never delivers, UntilAsync fails after 300 waits of 100 ms rather than hanging.
    /// </summary>
    [Fact]
    public Task OutOrder() => CrudAsync(p => new OutOrderClient(p), c => c.SetAsync(new()), c => c.PageAsync(new() { PageSize = 1 }), c => c.GetListAsync(new()),
        (c, id) => c.GetAsync(new() { Id = id }), (c, id) => c.DeleteAsync(new() { Id = id }), c => c.SyncAsync(new() { Items = [new(), new()] }));

    /// <summary>
    /// Only PageSize is set, and the rest of the page request keeps its defaults.
    /// </summary>
    [Fact]
    public Task OutRecordBack() => CrudAsync(p => new OutRecordBackClient(p), c => c.SetAsync(new()), c => c.PageAsync(new() { PageSize = 1 }), c => c.GetListAsync(new()),
        (c, id) => c.GetAsync(new() { Id = id }), (c, id) => c.DeleteAsync(new() { Id = id }), c => c.SyncAsync(new() { Items = [new(), new()] }));

    /// <summary>
    /// The id sent to get comes from the item type, and the answer's Id from the full response
    /// type.
    /// </summary>
    [Fact]
    public Task OutRecord() => CrudAsync(p => new OutRecordClient(p), c => c.SetAsync(new()), c => c.PageAsync(new() { PageSize = 1 }), c => c.GetListAsync(new()),
        (c, id) => c.GetAsync(new() { Id = id }), (c, id) => c.DeleteAsync(new() { Id = id }), c => c.SyncAsync(new() { Items = [new(), new()] }));

    /// <summary>
    /// Assert.Single fails if the stub ignores PageSize and returns more items.
    /// </summary>
    [Fact]
    public Task Provider() => CrudAsync(p => new ProviderClient(p), c => c.SetAsync(new()), c => c.PageAsync(new() { PageSize = 1 }), c => c.GetListAsync(new()),
        (c, id) => c.GetAsync(new() { Id = id }), (c, id) => c.DeleteAsync(new() { Id = id }), c => c.SyncAsync(new() { Items = [new(), new()] }));

    /// <summary>
    /// Two identical empty sets must each add a record, and false for a duplicate fails the test.
    /// </summary>
    [Fact]
    public Task ProviderMaterial() => CrudAsync(p => new ProviderMaterialClient(p), c => c.SetAsync(new()), c => c.PageAsync(new() { PageSize = 1 }), c => c.GetListAsync(new()),
        (c, id) => c.GetAsync(new() { Id = id }), (c, id) => c.DeleteAsync(new() { Id = id }), c => c.SyncAsync(new() { Items = [new(), new()] }));

    /// <summary>
    /// The bus host was bootstrapped and started by the fixture before any test publishes.
    /// </summary>
    [Fact]
    public Task PurchaseBatch() => CrudAsync(p => new PurchaseBatchClient(p), c => c.SetAsync(new()), c => c.PageAsync(new() { PageSize = 1 }), c => c.GetListAsync(new()),
        (c, id) => c.GetAsync(new() { Id = id }), (c, id) => c.DeleteAsync(new() { Id = id }), c => c.SyncAsync(new() { Items = [new(), new()] }));

    /// <summary>
    /// Only the newer record is deleted, so the older one counts toward N + 3.
    /// </summary>
    [Fact]
    public Task PurchaseBatchProcess() => CrudAsync(p => new PurchaseBatchProcessClient(p), c => c.SetAsync(new()), c => c.PageAsync(new() { PageSize = 1 }), c => c.GetListAsync(new()),
        (c, id) => c.GetAsync(new() { Id = id }), (c, id) => c.DeleteAsync(new() { Id = id }), c => c.SyncAsync(new() { Items = [new(), new()] }));

    /// <summary>
    /// The message must carry the numeric id, so the stub's not-found text matters here.
    /// </summary>
    [Fact]
    public Task PurchaseDeepen() => CrudAsync(p => new PurchaseDeepenClient(p), c => c.SetAsync(new()), c => c.PageAsync(new() { PageSize = 1 }), c => c.GetListAsync(new()),
        (c, id) => c.GetAsync(new() { Id = id }), (c, id) => c.DeleteAsync(new() { Id = id }), c => c.SyncAsync(new() { Items = [new(), new()] }));

    /// <summary>
    /// Nothing is cleaned up, and three records stay in the stub for later baselines.
    /// </summary>
    [Fact]
    public Task PurchaseDeepenOrder() => CrudAsync(p => new PurchaseDeepenOrderClient(p), c => c.SetAsync(new()), c => c.PageAsync(new() { PageSize = 1 }), c => c.GetListAsync(new()),
        (c, id) => c.GetAsync(new() { Id = id }), (c, id) => c.DeleteAsync(new() { Id = id }), c => c.SyncAsync(new() { Items = [new(), new()] }));

    /// <summary>
    /// Polling keeps using the HTTP client, because the bus client serves SyncAsync alone.
    /// </summary>
    [Fact]
    public Task PurchaseList() => CrudAsync(p => new PurchaseListClient(p), c => c.SetAsync(new()), c => c.PageAsync(new() { PageSize = 1 }), c => c.GetListAsync(new()),
        (c, id) => c.GetAsync(new() { Id = id }), (c, id) => c.DeleteAsync(new() { Id = id }), c => c.SyncAsync(new() { Items = [new(), new()] }));

    /// <summary>
    /// The final get runs only once the count reaches N + 3, after delivery.
    /// </summary>
    [Fact]
    public Task PurchaseOrderAuditor() => CrudAsync(p => new PurchaseOrderAuditorClient(p), c => c.SetAsync(new()), c => c.PageAsync(new() { PageSize = 1 }), c => c.GetListAsync(new()),
        (c, id) => c.GetAsync(new() { Id = id }), (c, id) => c.DeleteAsync(new() { Id = id }), c => c.SyncAsync(new() { Items = [new(), new()] }));

    /// <summary>
    /// Each request is built fresh inside its lambda, so the two sets never share an instance.
    /// </summary>
    [Fact]
    public Task PurchaseOrder() => CrudAsync(p => new PurchaseOrderClient(p), c => c.SetAsync(new()), c => c.PageAsync(new() { PageSize = 1 }), c => c.GetListAsync(new()),
        (c, id) => c.GetAsync(new() { Id = id }), (c, id) => c.DeleteAsync(new() { Id = id }), c => c.SyncAsync(new() { Items = [new(), new()] }));

    /// <summary>
    /// Two sync items plus one surviving set record make the expected N + 3.
    /// </summary>
    [Fact]
    public Task PurchaseOrderDetail() => CrudAsync(p => new PurchaseOrderDetailClient(p), c => c.SetAsync(new()), c => c.PageAsync(new() { PageSize = 1 }), c => c.GetListAsync(new()),
        (c, id) => c.GetAsync(new() { Id = id }), (c, id) => c.DeleteAsync(new() { Id = id }), c => c.SyncAsync(new() { Items = [new(), new()] }));

    /// <summary>
    /// TotalCount must equal the list count plus two, so paging and listing count the same records.
    /// </summary>
    [Fact]
    public Task PurchaseOrderProcess() => CrudAsync(p => new PurchaseOrderProcessClient(p), c => c.SetAsync(new()), c => c.PageAsync(new() { PageSize = 1 }), c => c.GetListAsync(new()),
        (c, id) => c.GetAsync(new() { Id = id }), (c, id) => c.DeleteAsync(new() { Id = id }), c => c.SyncAsync(new() { Items = [new(), new()] }));

    /// <summary>
    /// Assert.ThrowsAsync accepts exactly InvalidOperationException, not a derived type.
    /// </summary>
    [Fact]
    public Task RealInRecordPointer() => CrudAsync(p => new RealInRecordPointerClient(p), c => c.SetAsync(new()), c => c.PageAsync(new() { PageSize = 1 }), c => c.GetListAsync(new()),
        (c, id) => c.GetAsync(new() { Id = id }), (c, id) => c.DeleteAsync(new() { Id = id }), c => c.SyncAsync(new() { Items = [new(), new()] }));

    /// <summary>
    /// The helper unboxes Id to long, so an int Id throws InvalidCastException.
    /// </summary>
    [Fact]
    public Task RealTimeDetail() => CrudAsync(p => new RealTimeDetailClient(p), c => c.SetAsync(new()), c => c.PageAsync(new() { PageSize = 1 }), c => c.GetListAsync(new()),
        (c, id) => c.GetAsync(new() { Id = id }), (c, id) => c.DeleteAsync(new() { Id = id }), c => c.SyncAsync(new() { Items = [new(), new()] }));

    /// <summary>
    /// The request Id properties must accept the long ids the helper produces.
    /// </summary>
    [Fact]
    public Task RealTimeLocation() => CrudAsync(p => new RealTimeLocationClient(p), c => c.SetAsync(new()), c => c.PageAsync(new() { PageSize = 1 }), c => c.GetListAsync(new()),
        (c, id) => c.GetAsync(new() { Id = id }), (c, id) => c.DeleteAsync(new() { Id = id }), c => c.SyncAsync(new() { Items = [new(), new()] }));

    /// <summary>
    /// CAP's FailedRetryCount is zero, so a failed delivery shows up as a polling timeout.
    /// </summary>
    [Fact]
    public Task RealTimeSummary() => CrudAsync(p => new RealTimeSummaryClient(p), c => c.SetAsync(new()), c => c.PageAsync(new() { PageSize = 1 }), c => c.GetListAsync(new()),
        (c, id) => c.GetAsync(new() { Id = id }), (c, id) => c.DeleteAsync(new() { Id = id }), c => c.SyncAsync(new() { Items = [new(), new()] }));

    /// <summary>
    /// Providers are built once per collection, so each test only constructs new clients.
    /// </summary>
    [Fact]
    public Task RealValueTimeStat() => CrudAsync(p => new RealValueTimeStatClient(p), c => c.SetAsync(new()), c => c.PageAsync(new() { PageSize = 1 }), c => c.GetListAsync(new()),
        (c, id) => c.GetAsync(new() { Id = id }), (c, id) => c.DeleteAsync(new() { Id = id }), c => c.SyncAsync(new() { Items = [new(), new()] }));

    /// <summary>
    /// A failing step ends the test there, and the records already set just shift the next
    /// baseline.
    /// </summary>
    [Fact]
    public Task Rebars() => CrudAsync(p => new RebarsClient(p), c => c.SetAsync(new()), c => c.PageAsync(new() { PageSize = 1 }), c => c.GetListAsync(new()),
        (c, id) => c.GetAsync(new() { Id = id }), (c, id) => c.DeleteAsync(new() { Id = id }), c => c.SyncAsync(new() { Items = [new(), new()] }));

    /// <summary>
    /// Each test reads its own baseline, so the order among these tests does not matter.
    /// </summary>
    [Fact]
    public Task WorkflowRecord() => CrudAsync(p => new WorkflowRecordClient(p), c => c.SetAsync(new()), c => c.PageAsync(new() { PageSize = 1 }), c => c.GetListAsync(new()),
        (c, id) => c.GetAsync(new() { Id = id }), (c, id) => c.DeleteAsync(new() { Id = id }), c => c.SyncAsync(new() { Items = [new(), new()] }));
}
