/*
 * Implements IAuditSceneService without any storage: GetAsync echoes the requested Id, SetAsync
 * answers false, and every other member throws NotSupportedException.
 */
using RenneVik.Request;
using RenneVik.Warehouse.Request;
using RenneVik.Warehouse.Response;
using RenneVik.Warehouse.Service;

namespace RenneVik.Warehouse.Client.Tests;

/// <summary>
/// 调用方自行注册的本地审核场景服务：读取回显主键，设置返回 false
/// </summary>
public class LocalAuditSceneService : IAuditSceneService
{
    public Task<IPagedList<AuditSceneItemResponse>> PageAsync(PageAuditSceneRequest request, CancellationToken cancellationToken = default) => throw new NotSupportedException();

    public Task<IEnumerable<AuditSceneItemResponse>> GetListAsync(ListAuditSceneRequest request, CancellationToken cancellationToken = default) => throw new NotSupportedException();

    /// <summary>
    /// No lookup happens, so any Id, even one never set, comes back as found.
    /// </summary>
    public Task<AuditSceneResponse> GetAsync(KeyAuditSceneRequest request, CancellationToken cancellationToken = default) => Task.FromResult(new AuditSceneResponse { Id = request.Id });

    /// <summary>
    /// Nothing is stored, and the answer is false where the stub answers true for the same request.
    /// </summary>
    public Task<bool> SetAsync(SetAuditSceneRequest request, CancellationToken cancellationToken = default) => Task.FromResult(false);

    public Task<bool> SyncAsync(SyncRequest<SetAuditSceneRequest> request, CancellationToken cancellationToken = default) => throw new NotSupportedException();

    public Task<bool> DeleteAsync(KeyAuditSceneRequest request, CancellationToken cancellationToken = default) => throw new NotSupportedException();
}
