// Stand-in for ABP's module of the package Volo.Abp.Identity.Application.Contracts, which is not served here.
using Volo.Abp.Modularity;

namespace Volo.Abp.Identity;

/// <summary>
/// Module of the identity stand-ins.
/// </summary>
public class AbpIdentityApplicationContractsModule : AbpModule
{
}
