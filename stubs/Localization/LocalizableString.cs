// Stand-in for ABP's Volo.Abp.Localization.LocalizableString (package Volo.Abp.Localization, not served here).
using Microsoft.Extensions.Localization;

namespace Volo.Abp.Localization;

/// <summary>
/// A key of a localization resource, turned into its text by Microsoft.Extensions.Localization.
/// </summary>
public class LocalizableString(Type resourceType, string name)
{
    public static LocalizableString Create<TResource>(string name)
    {
        return new LocalizableString(typeof(TResource), name);
    }

    public string Localize(IStringLocalizerFactory stringLocalizerFactory)
    {
        return stringLocalizerFactory.Create(resourceType)[name];
    }
}
