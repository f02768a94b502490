/*
 * Declares the contracts module, which holds no code of its own and exists so ABP loads its listed
 * dependencies first.
 */
using QuaviNia.XTime.LowCode.Localization;
using Volo.Abp.Application;
using Volo.Abp.Authorization;
using Volo.Abp.Identity;
using Volo.Abp.Modularity;

namespace QuaviNia.XTime.LowCode;

[DependsOn(
    typeof(LowCodeDomainSharedModule),
    typeof(AbpDddApplicationContractsModule),
    typeof(AbpAuthorizationModule),
    typeof(AbpIdentityApplicationContractsModule)
    )]
public class LowCodeApplicationContractsModule : AbpModule
{

}
