// Stand-in for ABP's Volo.Abp.Identity.IIdentityUserLookupAppService (package Volo.Abp.Identity.Application.Contracts, not served here).
using Volo.Abp.Users;

namespace Volo.Abp.Identity;

/// <summary>
/// Looks a user up by id.
/// </summary>
public interface IIdentityUserLookupAppService
{
    Task<UserData?> FindByIdAsync(Guid id);
}
