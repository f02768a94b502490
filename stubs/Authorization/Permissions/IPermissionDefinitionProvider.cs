// Stand-in for ABP's Volo.Abp.Authorization.Permissions.IPermissionDefinitionProvider (package Volo.Abp.Authorization, not served here).
namespace Volo.Abp.Authorization.Permissions;

/// <summary>
/// Adds permission groups and permissions to a context.
/// </summary>
public interface IPermissionDefinitionProvider
{
    void Define(IPermissionDefinitionContext context);
}
