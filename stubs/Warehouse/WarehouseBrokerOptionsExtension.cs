// Stand-in for the message broker: registers the transport and what CAP needs at start.
using DotNetCore.CAP;
using DotNetCore.CAP.Transport;

namespace WarehouseStub;

/// <summary>
/// 仓储消息代理替身的 CAP 服务注册
/// </summary>
internal class WarehouseBrokerOptionsExtension(string warehouseUrl) : ICapOptionsExtension
{
    /// <inheritdoc />
    public void AddServices(IServiceCollection services)
    {
        services.AddSingleton(new CapMessageQueueMakerService("Warehouse"));
        services.AddSingleton<ITransport>(new WarehouseTransport(warehouseUrl));
        services.AddSingleton<IConsumerClientFactory, WarehouseConsumerClientFactory>();
    }
}
