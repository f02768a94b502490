namespace QuaviNia.XTime.LowCode.Localization;

/// <summary>
/// 低代码本地化资源; its texts are in LowCodeResource.resx beside this class.
/// </summary>
public class LowCodeResource
{
}
