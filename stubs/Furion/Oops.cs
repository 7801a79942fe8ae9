// Stand-in for the Furion framework, which no registry here serves: the clients import this class
// statically and call none of its members.
namespace Furion.FriendlyException;

/// <summary>
/// 友好异常静态类
/// </summary>
public static class Oops
{
}
