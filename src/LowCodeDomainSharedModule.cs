using Microsoft.Extensions.DependencyInjection;
using Volo.Abp.Modularity;

namespace QuaviNia.XTime.LowCode;

/// <summary>
/// Shared domain module: registers the string localizers that give the texts of LowCodeResource.
/// </summary>
public class LowCodeDomainSharedModule : AbpModule
{
    public override void ConfigureServices(ServiceConfigurationContext context)
    {
        context.Services.AddLocalization();
    }
}
