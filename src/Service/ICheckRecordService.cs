namespace RenneVik.Warehouse.Service;

/// <summary>
/// 盘点记录服务接口
/// </summary>
public interface ICheckRecordService
{
    /// <summary>
    /// 获取盘点记录分页列表
    /// </summary>
    Task<IPagedList<CheckRecordItemResponse>> PageAsync(PageCheckRecordRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 获取盘点记录列表
    /// </summary>
    Task<IEnumerable<CheckRecordItemResponse>> GetListAsync(ListCheckRecordRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 获取单条盘点记录对象实例
    /// </summary>
    Task<CheckRecordResponse> GetAsync(KeyCheckRecordRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 设置盘点记录
    /// </summary>
    Task<bool> SetAsync(SetCheckRecordRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 同步盘点记录
    /// </summary>
    Task<bool> SyncAsync(SyncRequest<SetCheckRecordRequest> request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 删除盘点记录
    /// </summary>
    Task<bool> DeleteAsync(KeyCheckRecordRequest request, CancellationToken cancellationToken = default);
}
