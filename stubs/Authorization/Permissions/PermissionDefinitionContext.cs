// Stand-in for ABP's Volo.Abp.Authorization.Permissions.PermissionDefinitionContext (package Volo.Abp.Authorization, not served here).
using Volo.Abp.Localization;

namespace Volo.Abp.Authorization.Permissions;

/// <summary>
/// Keeps the groups that the providers add, in their order.
/// </summary>
public class PermissionDefinitionContext : IPermissionDefinitionContext
{
    public List<PermissionGroupDefinition> Groups { get; } = new();

    public PermissionGroupDefinition AddGroup(string name, LocalizableString displayName)
    {
        var group = new PermissionGroupDefinition(name, displayName);
        Groups.Add(group);
        return group;
    }
}
