/*
 * Admin permission names as constants, each built by appending a suffix to its parent's name.
 */
using Volo.Abp.Reflection;

namespace QuaviNia.XTime.LowCode.Permissions;

/// <summary>
/// 权限管理->低代码
/// </summary>
public class LowCodeAdminPermissions
{
    /// <summary>
    /// 权限分组名称
    /// </summary>
    public const string GroupName = "LowCode.Admin";
    public class LowCodes
    {
        /// <summary>
        /// Resolves to LowCode.Admin.LowCodes, e.g. Update becomes LowCode.Admin.LowCodes.Update.
        /// </summary>
        public const string Default = GroupName + ".LowCodes";
        public const string Update = Default + ".Update";
        public const string Create = Default + ".Create";
        public const string Delete = Default + ".Delete";
    }
    public class LowCodeRecords
    {
        public const string Default = GroupName + ".LowCodeRecords";
        public const string Update = Default + ".Update";
        public const string Create = Default + ".Create";
        public const string Delete = Default + ".Delete";
    }

    public static string[] GetAll()
    {
        // Gathers public constants here and in nested classes, so GroupName is returned beside the
        // eight permission names.
        return ReflectionHelper.GetPublicConstantsRecursively(typeof(LowCodeAdminPermissions));
    }
}
