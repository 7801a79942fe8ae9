namespace RenneVik.Warehouse.Client;

/// <summary>
/// 还库记录访问客户端接口
/// </summary>
public interface IBorrowRecordBackClient
{
    /// <summary>
    /// 获取还库记录分页列表
    /// </summary>
    Task<IPagedList<BorrowRecordBackItemResponse>> PageAsync(PageBorrowRecordBackRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 获取还库记录列表
    /// </summary>
    Task<IEnumerable<BorrowRecordBackItemResponse>> GetListAsync(ListBorrowRecordBackRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 获取单条还库记录对象实例
    /// </summary>
    Task<BorrowRecordBackResponse> GetAsync(KeyBorrowRecordBackRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 设置还库记录
    /// </summary>
    Task<bool> SetAsync(SetBorrowRecordBackRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 同步还库记录
    /// </summary>
    Task<bool> SyncAsync(SyncRequest<SetBorrowRecordBackRequest> request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 删除还库记录
    /// </summary>
    Task<bool> DeleteAsync(KeyBorrowRecordBackRequest request, CancellationToken cancellationToken = default);
}
