namespace RenneVik.Client;

/// <summary>
/// 访问客户端标记接口
/// </summary>
public interface IClient
{
}
