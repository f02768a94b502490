/*
 * Non-admin permission names as constants; each name extends its parent's, starting from GroupName
 * LowCode.
 */
using Volo.Abp.Reflection;

namespace QuaviNia.XTime.LowCode.Permissions;

/// <summary>
/// 低代码管理
/// </summary>
public class LowCodePermissions
{
    /// <summary>
    /// 权限分组名称
    /// </summary>
    public const string GroupName = "LowCode";
    public class LowCodes
    {
        public const string Default = GroupName + ".LowCodes";
        public const string Update = Default + ".Update";
        public const string Create = Default + ".Create";
        public const string Delete = Default + ".Delete";
    }
    public class LowCodeRecords
    {
        /// <summary>
        /// Resolves to LowCode.LowCodeRecords, e.g. Delete becomes LowCode.LowCodeRecords.Delete.
        /// </summary>
        public const string Default = GroupName + ".LowCodeRecords";
        public const string Update = Default + ".Update";
        public const string Create = Default + ".Create";
        public const string Delete = Default + ".Delete";
    }

    public static string[] GetAll()
    {
        // Returns every public constant here and in nested classes, GroupName included, nine
        // strings in all.
        return ReflectionHelper.GetPublicConstantsRecursively(typeof(LowCodePermissions));
    }
}
