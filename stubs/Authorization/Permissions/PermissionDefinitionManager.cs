// Stand-in for ABP's permission definition manager (package Volo.Abp.Authorization, not served here).
using Volo.Abp.DependencyInjection;

namespace Volo.Abp.Authorization.Permissions;

/// <summary>
/// Collects the permission groups of every provider that the modules registered.
/// </summary>
public class PermissionDefinitionManager(IEnumerable<IPermissionDefinitionProvider> providers) : ITransientDependency
{
    public List<PermissionGroupDefinition> GetGroups()
    {
        var context = new PermissionDefinitionContext();
        foreach (var provider in providers)
        {
            provider.Define(context);
        }
        return context.Groups;
    }
}
