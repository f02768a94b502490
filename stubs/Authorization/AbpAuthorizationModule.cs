// Stand-in for ABP's module of the package Volo.Abp.Authorization, which is not served here.
using Volo.Abp.Modularity;

namespace Volo.Abp.Authorization;

/// <summary>
/// Module of the authorization stand-ins; the permission definition providers are registered by ABP's conventions.
/// </summary>
public class AbpAuthorizationModule : AbpModule
{
}
