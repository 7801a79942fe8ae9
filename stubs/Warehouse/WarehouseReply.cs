// Stand-in for the warehouse service "wh": the envelope of every reply.
namespace WarehouseStub;

/// <summary>
/// 服务响应信封 {success, message, data}
/// </summary>
public record WarehouseReply(bool Success, string? Message, object? Data);
