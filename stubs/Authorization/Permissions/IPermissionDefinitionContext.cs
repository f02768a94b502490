// Stand-in for ABP's Volo.Abp.Authorization.Permissions.IPermissionDefinitionContext (package Volo.Abp.Authorization, not served here).
using Volo.Abp.Localization;

namespace Volo.Abp.Authorization.Permissions;

/// <summary>
/// What a provider adds its groups to.
/// </summary>
public interface IPermissionDefinitionContext
{
    PermissionGroupDefinition AddGroup(string name, LocalizableString displayName);
}
