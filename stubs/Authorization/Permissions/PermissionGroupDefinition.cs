// Stand-in for ABP's Volo.Abp.Authorization.Permissions.PermissionGroupDefinition (package Volo.Abp.Authorization, not served here).
using Volo.Abp.Localization;

namespace Volo.Abp.Authorization.Permissions;

/// <summary>
/// A named group of permissions.
/// </summary>
public class PermissionGroupDefinition(string name, LocalizableString displayName)
{
    public string Name { get; } = name;

    public LocalizableString DisplayName { get; } = displayName;

    public List<PermissionDefinition> Permissions { get; } = new();

    public PermissionDefinition AddPermission(string name, LocalizableString displayName)
    {
        var permission = new PermissionDefinition(name, displayName);
        Permissions.Add(permission);
        return permission;
    }
}
