namespace QuaviNia.XTime.Enum;

/// <summary>
/// 系统类型
/// </summary>
public enum SystemType
{
    /// <summary>
    /// 后台
    /// </summary>
    Admin = 0,

    /// <summary>
    /// 前台
    /// </summary>
    App = 1
}
