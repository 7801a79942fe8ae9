namespace RenneVik.Warehouse.Client.Tests;

/// <summary>
/// 共享仓储服务替身的测试集合（顺序执行）
/// </summary>
[CollectionDefinition("warehouse")]
public class WarehouseCollection : ICollectionFixture<WarehouseFixture>
{
}
