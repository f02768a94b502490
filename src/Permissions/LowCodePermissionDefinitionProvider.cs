/*
 * Registers the non-admin permission tree with ABP: group LowCode holding LowCodes and
 * LowCodeRecords, each with Create, Update and Delete children, named from LowCodePermissions.
 */
using QuaviNia.XTime.LowCode.Localization;
using Volo.Abp.Authorization.Permissions;
using Volo.Abp.Localization;

namespace QuaviNia.XTime.LowCode.Permissions;

public class LowCodePermissionDefinitionProvider : PermissionDefinitionProvider
{
    public override void Define(IPermissionDefinitionContext context)
    {
        // Shares its display key with the admin group, but its name differs from LowCode.Admin,
        // which keeps both groups and their permission names distinct.
        var lowCodeGroup = context.AddGroup(LowCodePermissions.GroupName, L("Permission:LowCode"));

        /*权限管理->低代码管理->低代码*/
        var lowCodesPermission = lowCodeGroup.AddPermission(LowCodePermissions.LowCodes.Default, L("Permission:LowCodes"));
        // Yields LowCode.LowCodes.Create under LowCode.LowCodes.
        lowCodesPermission.AddChild(LowCodePermissions.LowCodes.Create, L("Permission:Create"));
        lowCodesPermission.AddChild(LowCodePermissions.LowCodes.Update, L("Permission:Update"));
        lowCodesPermission.AddChild(LowCodePermissions.LowCodes.Delete, L("Permission:Delete"));
        /*权限管理->低代码管理->低代码记录*/
        var lowCodeRecordsPermission = lowCodeGroup.AddPermission(LowCodePermissions.LowCodeRecords.Default, L("Permission:LowCodeRecords"));
        lowCodeRecordsPermission.AddChild(LowCodePermissions.LowCodeRecords.Create, L("Permission:Create"));
        lowCodeRecordsPermission.AddChild(LowCodePermissions.LowCodeRecords.Update, L("Permission:Update"));
        lowCodeRecordsPermission.AddChild(LowCodePermissions.LowCodeRecords.Delete, L("Permission:Delete"));
    }

    /// <summary>
    /// Returns a LowCodeResource localizable string whose text is looked up at display time.
    /// </summary>
    private static LocalizableString L(string name)
    {
        return LocalizableString.Create<LowCodeResource>(name);
    }
}
