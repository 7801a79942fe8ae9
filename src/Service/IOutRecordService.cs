namespace RenneVik.Warehouse.Service;

/// <summary>
/// 出库记录服务接口
/// </summary>
public interface IOutRecordService
{
    /// <summary>
    /// 获取出库记录分页列表
    /// </summary>
    Task<IPagedList<OutRecordItemResponse>> PageAsync(PageOutRecordRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 获取出库记录列表
    /// </summary>
    Task<IEnumerable<OutRecordItemResponse>> GetListAsync(ListOutRecordRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 获取单条出库记录对象实例
    /// </summary>
    Task<OutRecordResponse> GetAsync(KeyOutRecordRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 设置出库记录
    /// </summary>
    Task<bool> SetAsync(SetOutRecordRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 同步出库记录
    /// </summary>
    Task<bool> SyncAsync(SyncRequest<SetOutRecordRequest> request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 删除出库记录
    /// </summary>
    Task<bool> DeleteAsync(KeyOutRecordRequest request, CancellationToken cancellationToken = default);
}
