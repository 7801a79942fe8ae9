// Stand-in for the message broker: sends each message to the warehouse service stand-in.
using System.Net.Http.Json;
using DotNetCore.CAP;
using DotNetCore.CAP.Messages;
using DotNetCore.CAP.Transport;

namespace WarehouseStub;

/// <summary>
/// 仓储消息代理替身的传输：POST bus/{消息名}，服务应用成功才算发送成功
/// </summary>
internal class WarehouseTransport(string warehouseUrl) : ITransport
{
    private readonly HttpClient _client = new() { BaseAddress = new Uri(warehouseUrl) };

    /// <inheritdoc />
    public BrokerAddress BrokerAddress => new("Warehouse", warehouseUrl);

    /// <inheritdoc />
    public async Task<OperateResult> SendAsync(TransportMessage message)
    {
        try
        {
            var content = new ReadOnlyMemoryContent(message.Body);
            content.Headers.ContentType = new("application/json");
            using var response = await _client.PostAsync("bus/" + Uri.EscapeDataString(message.GetName()), content);
            var reply = await response.Content.ReadFromJsonAsync<WarehouseReply>();
            return reply?.Success == true
                ? OperateResult.Success
                : OperateResult.Failed(new InvalidOperationException(reply?.Message ?? response.ReasonPhrase));
        }
        catch (Exception ex)
        {
            return OperateResult.Failed(ex);
        }
    }
}
