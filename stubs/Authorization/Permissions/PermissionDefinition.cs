// Stand-in for ABP's Volo.Abp.Authorization.Permissions.PermissionDefinition (package Volo.Abp.Authorization, not served here).
using Volo.Abp.Localization;

namespace Volo.Abp.Authorization.Permissions;

/// <summary>
/// A named permission and the child permissions that can only be granted under it.
/// </summary>
public class PermissionDefinition(string name, LocalizableString displayName)
{
    public string Name { get; } = name;

    public LocalizableString DisplayName { get; } = displayName;

    public List<PermissionDefinition> Children { get; } = new();

    public PermissionDefinition AddChild(string name, LocalizableString displayName)
    {
        var child = new PermissionDefinition(name, displayName);
        Children.Add(child);
        return child;
    }
}
