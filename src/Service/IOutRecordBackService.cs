namespace RenneVik.Warehouse.Service;

/// <summary>
/// 退库记录服务接口
/// </summary>
public interface IOutRecordBackService
{
    /// <summary>
    /// 获取退库记录分页列表
    /// </summary>
    Task<IPagedList<OutRecordBackItemResponse>> PageAsync(PageOutRecordBackRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 获取退库记录列表
    /// </summary>
    Task<IEnumerable<OutRecordBackItemResponse>> GetListAsync(ListOutRecordBackRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 获取单条退库记录对象实例
    /// </summary>
    Task<OutRecordBackResponse> GetAsync(KeyOutRecordBackRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 设置退库记录
    /// </summary>
    Task<bool> SetAsync(SetOutRecordBackRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 同步退库记录
    /// </summary>
    Task<bool> SyncAsync(SyncRequest<SetOutRecordBackRequest> request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 删除退库记录
    /// </summary>
    Task<bool> DeleteAsync(KeyOutRecordBackRequest request, CancellationToken cancellationToken = default);
}
