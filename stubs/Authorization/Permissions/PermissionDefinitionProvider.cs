// Stand-in for ABP's Volo.Abp.Authorization.Permissions.PermissionDefinitionProvider (package Volo.Abp.Authorization, not served here).
using Volo.Abp.DependencyInjection;

namespace Volo.Abp.Authorization.Permissions;

/// <summary>
/// Base of a provider; ABP's conventions register each one as IPermissionDefinitionProvider.
/// </summary>
public abstract class PermissionDefinitionProvider : IPermissionDefinitionProvider, ITransientDependency
{
    public abstract void Define(IPermissionDefinitionContext context);
}
