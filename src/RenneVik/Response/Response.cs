namespace RenneVik.Response;

/// <summary>
/// 服务响应
/// </summary>
public class Response
{
    /// <summary>
    /// 是否成功
    /// </summary>
    public bool Success { get; set; }

    /// <summary>
    /// 提示信息
    /// </summary>
    public string? Message { get; set; }
}
