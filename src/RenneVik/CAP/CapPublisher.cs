using DotNetCore.CAP;

namespace RenneVik.CAP;

/// <summary>
/// CAP 消息发布器
/// </summary>
public class CapPublisher
{
    private readonly ICapPublisher _publisher;

    /// <summary>
    /// CAP 消息发布器构造函数
    /// </summary>
    /// <param name="publisher">CAP 发布器</param>
    public CapPublisher(ICapPublisher publisher)
    {
        _publisher = publisher;
    }

    /// <summary>
    /// 发布消息
    /// </summary>
    public Task PublishAsync<T>(string name, T? contentObj, string? callbackName = null, CancellationToken cancellationToken = default)
        => _publisher.PublishAsync(name, contentObj, callbackName, cancellationToken);
}
