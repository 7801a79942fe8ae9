// Stand-in for the message broker: a CAP transport that delivers each published message straight
// to the warehouse service stand-in.
using DotNetCore.CAP;

namespace WarehouseStub;

/// <summary>
/// 仓储消息代理替身的 CAP 注册扩展
/// </summary>
public static class WarehouseBrokerExtensions
{
    /// <summary>
    /// 使用仓储服务替身作为 CAP 的消息代理
    /// </summary>
    /// <param name="options">CAP 配置</param>
    /// <param name="warehouseUrl">仓储服务地址</param>
    public static CapOptions UseWarehouseBroker(this CapOptions options, string warehouseUrl)
    {
        options.RegisterExtension(new WarehouseBrokerOptionsExtension(warehouseUrl));
        return options;
    }
}
