/*
 * Checks that the permission definitions loaded in the running host match the expected layout for
 * both the admin and the non-admin group. Each group must hold LowCodes and LowCodeRecords
 * permissions, each with Create, Update and Delete children, and each display name must localize
 * to the expected text.
 */
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Localization;
using QuaviNia.XTime.LowCode.Permissions;
using Volo.Abp.Authorization.Permissions;

namespace QuaviNia.XTime.LowCode.Tests;

public class PermissionTests
{
    [Fact]
    public async Task Loaded_module_defines_both_trees_with_localized_names()
    {
        await using var factory = new LowCodeHostFactory();
        var groups = factory.Services.GetRequiredService<PermissionDefinitionManager>().GetGroups();
        var localizerFactory = factory.Services.GetRequiredService<IStringLocalizerFactory>();

        // Groups and permissions appear as name=text and children as parent>child=text, so one
        // comparison checks names, nesting and texts together.
        var expected = new List<string>();
        foreach (var groupName in new[] { LowCodeAdminPermissions.GroupName, LowCodePermissions.GroupName })
        {
            expected.Add($"{groupName}=低代码管理");
            foreach (var (entity, text) in new[] { ("LowCodes", "低代码"), ("LowCodeRecords", "低代码记录") })
            {
                var name = $"{groupName}.{entity}";
                expected.Add($"{name}={text}");
                expected.AddRange(new[] { "Create=新增", "Update=修改", "Delete=删除" }.Select(child => $"{name}>{name}.{child}"));
            }
        }

        var actual = new List<string>();
        foreach (var group in groups)
        {
            actual.Add($"{group.Name}={group.DisplayName.Localize(localizerFactory)}");
            foreach (var permission in group.Permissions)
            {
                actual.Add($"{permission.Name}={permission.DisplayName.Localize(localizerFactory)}");
                actual.AddRange(permission.Children.Select(child => $"{permission.Name}>{child.Name}={child.DisplayName.Localize(localizerFactory)}"));
            }
        }
        // Both lists are ordered first, so the order in which permissions are defined does not
        // matter.
        Assert.Equal(expected.Order(), actual.Order());

        foreach (var (groupName, all) in new[]
                 {
                     (LowCodeAdminPermissions.GroupName, LowCodeAdminPermissions.GetAll()),
                     (LowCodePermissions.GroupName, LowCodePermissions.GetAll())
                 })
        {
            var group = groups.Single(g => g.Name == groupName);
            // Collects each child name, each parent name and the group name itself; GetAll is
            // expected to return this same set.
            var names = group.Permissions.SelectMany(p => p.Children.Select(c => c.Name).Append(p.Name)).Append(group.Name);
            Assert.Equal(names.Order(), all.Order());
        }
    }
}
