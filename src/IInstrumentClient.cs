namespace RenneVik.Warehouse.Client;

/// <summary>
/// 工器具物资访问客户端接口
/// </summary>
public interface IInstrumentClient
{
    /// <summary>
    /// 获取工器具物资分页列表
    /// </summary>
    Task<IPagedList<InstrumentItemResponse>> PageAsync(PageInstrumentRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 获取工器具物资列表
    /// </summary>
    Task<IEnumerable<InstrumentItemResponse>> GetListAsync(ListInstrumentRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 获取单条工器具物资对象实例
    /// </summary>
    Task<InstrumentResponse> GetAsync(KeyInstrumentRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 设置工器具物资
    /// </summary>
    Task<bool> SetAsync(SetInstrumentRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 同步工器具物资
    /// </summary>
    Task<bool> SyncAsync(SyncRequest<SetInstrumentRequest> request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 删除工器具物资
    /// </summary>
    Task<bool> DeleteAsync(KeyInstrumentRequest request, CancellationToken cancellationToken = default);
}
