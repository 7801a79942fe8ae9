namespace RenneVik.Response;

/// <summary>
/// 带数据的服务响应
/// </summary>
/// <typeparam name="T">数据类型</typeparam>
public class Response<T> : Response
{
    /// <summary>
    /// 响应数据
    /// </summary>
    public T? Data { get; set; }
}
