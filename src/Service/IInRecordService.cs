namespace RenneVik.Warehouse.Service;

/// <summary>
/// 入库记录服务接口
/// </summary>
public interface IInRecordService
{
    /// <summary>
    /// 获取入库记录分页列表
    /// </summary>
    Task<IPagedList<InRecordItemResponse>> PageAsync(PageInRecordRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 获取入库记录列表
    /// </summary>
    Task<IEnumerable<InRecordItemResponse>> GetListAsync(ListInRecordRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 获取单条入库记录对象实例
    /// </summary>
    Task<InRecordResponse> GetAsync(KeyInRecordRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 设置入库记录
    /// </summary>
    Task<bool> SetAsync(SetInRecordRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 同步入库记录
    /// </summary>
    Task<bool> SyncAsync(SyncRequest<SetInRecordRequest> request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 删除入库记录
    /// </summary>
    Task<bool> DeleteAsync(KeyInRecordRequest request, CancellationToken cancellationToken = default);
}
