// Stand-in for the Furion framework, which no registry here serves: only the members this library names.
namespace Furion.DependencyInjection;

/// <summary>
/// 瞬时服务注册标记接口
/// </summary>
public interface ITransient
{
}
