// Stand-in for the message broker: nothing in this project subscribes, so no consumer is made.
using DotNetCore.CAP.Transport;

namespace WarehouseStub;

/// <summary>
/// 仓储消息代理替身的消费者工厂（本项目无订阅者）
/// </summary>
internal class WarehouseConsumerClientFactory : IConsumerClientFactory
{
    /// <inheritdoc />
    public Task<IConsumerClient> CreateAsync(string groupName, byte groupConcurrent)
        => throw new NotSupportedException("The warehouse broker stand-in has no consumers: nothing in this project subscribes.");
}
