// Stand-in for the Furion framework, which no registry here serves: only the members this library names.
namespace Furion.DependencyInjection;

/// <summary>
/// 私有依赖注册标记接口
/// </summary>
public interface IPrivateDependency
{
}
