namespace QuaviNia.XTime.Enum.LowCode;

/// <summary>
/// 表单类型
/// </summary>
public enum LowCodeType
{
    /// <summary>
    /// 表单
    /// </summary>
    Form = 0,

    /// <summary>
    /// 问卷
    /// </summary>
    Survey = 1
}
