namespace RenneVik.Warehouse.Service;

/// <summary>
/// 废旧物资流水服务接口
/// </summary>
public interface IDamageRecordService
{
    /// <summary>
    /// 获取废旧物资流水分页列表
    /// </summary>
    Task<IPagedList<DamageRecordItemResponse>> PageAsync(PageDamageRecordRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 获取废旧物资流水列表
    /// </summary>
    Task<IEnumerable<DamageRecordItemResponse>> GetListAsync(ListDamageRecordRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 获取单条废旧物资流水对象实例
    /// </summary>
    Task<DamageRecordResponse> GetAsync(KeyDamageRecordRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 设置废旧物资流水
    /// </summary>
    Task<bool> SetAsync(SetDamageRecordRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 同步废旧物资流水
    /// </summary>
    Task<bool> SyncAsync(SyncRequest<SetDamageRecordRequest> request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 删除废旧物资流水
    /// </summary>
    Task<bool> DeleteAsync(KeyDamageRecordRequest request, CancellationToken cancellationToken = default);
}
