using Volo.Abp.Modularity;

namespace QuaviNia.XTime.LowCode;

/// <summary>
/// The program's module: loads the contracts and their modules, and registers this assembly's services
/// by ABP's conventions.
/// </summary>
[DependsOn(typeof(LowCodeApplicationContractsModule))]
public class LowCodeHttpApiHostModule : AbpModule
{
}
