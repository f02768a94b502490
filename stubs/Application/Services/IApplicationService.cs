// Stand-in for ABP's Volo.Abp.Application.Services.IApplicationService (package Volo.Abp.Ddd.Application.Contracts, not served here).
namespace Volo.Abp.Application.Services;

/// <summary>
/// Marks an application service, which is a remote service.
/// </summary>
public interface IApplicationService : IRemoteService
{
}
