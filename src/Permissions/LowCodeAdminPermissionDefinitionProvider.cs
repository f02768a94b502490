/*
 * Registers the admin permission tree with ABP: group LowCode.Admin holding LowCodes and
 * LowCodeRecords, each with Create, Update and Delete children, named from
 * LowCodeAdminPermissions.
 */
using QuaviNia.XTime.LowCode.Localization;
using Volo.Abp.Authorization.Permissions;
using Volo.Abp.Localization;

namespace QuaviNia.XTime.LowCode.Permissions;

/// <summary>
/// 低代码后台权限定义提供器
/// </summary>
public class LowCodeAdminPermissionDefinitionProvider : PermissionDefinitionProvider
{
    public override void Define(IPermissionDefinitionContext context)
    {
        // The group must exist first, since every permission below is added through it.
        var lowCodeAdminGroup = context.AddGroup(LowCodeAdminPermissions.GroupName, L("Permission:LowCode"));

        /*权限管理->低代码管理->低代码*/
        var lowCodesPermission = lowCodeAdminGroup.AddPermission(LowCodeAdminPermissions.LowCodes.Default, L("Permission:LowCodes"));
        // Nests under the parent, e.g. LowCode.Admin.LowCodes.Create below LowCode.Admin.LowCodes.
        lowCodesPermission.AddChild(LowCodeAdminPermissions.LowCodes.Create, L("Permission:Create"));
        lowCodesPermission.AddChild(LowCodeAdminPermissions.LowCodes.Update, L("Permission:Update"));
        lowCodesPermission.AddChild(LowCodeAdminPermissions.LowCodes.Delete, L("Permission:Delete"));
        /*权限管理->低代码管理->低代码记录*/
        var lowCodeRecordsPermission = lowCodeAdminGroup.AddPermission(LowCodeAdminPermissions.LowCodeRecords.Default, L("Permission:LowCodeRecords"));
        lowCodeRecordsPermission.AddChild(LowCodeAdminPermissions.LowCodeRecords.Create, L("Permission:Create"));
        lowCodeRecordsPermission.AddChild(LowCodeAdminPermissions.LowCodeRecords.Update, L("Permission:Update"));
        lowCodeRecordsPermission.AddChild(LowCodeAdminPermissions.LowCodeRecords.Delete, L("Permission:Delete"));
    }

    /// <summary>
    /// Wraps a key as a LowCodeResource localizable string, resolved at display time; Create,
    /// Update and Delete reuse one key under both parents.
    /// </summary>
    private static LocalizableString L(string name)
    {
        return LocalizableString.Create<LowCodeResource>(name);
    }
}
