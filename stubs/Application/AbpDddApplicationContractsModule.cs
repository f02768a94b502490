// Stand-in for ABP's module of the package Volo.Abp.Ddd.Application.Contracts, which is not served here.
using Volo.Abp.Modularity;

namespace Volo.Abp.Application;

/// <summary>
/// Module of the application contracts stand-ins; loading it registers this assembly's services.
/// </summary>
public class AbpDddApplicationContractsModule : AbpModule
{
}
