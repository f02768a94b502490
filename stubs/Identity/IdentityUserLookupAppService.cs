// Stand-in for ABP's identity module (Volo.Abp.Identity, not served here): the users come from the
// settings section Identity:Users, each key a user id and each value that user's name.
using Microsoft.Extensions.Configuration;
using Volo.Abp.DependencyInjection;
using Volo.Abp.Users;

namespace Volo.Abp.Identity;

/// <summary>
/// Finds a user of the settings section Identity:Users by id.
/// </summary>
public class IdentityUserLookupAppService(IConfiguration configuration) : IIdentityUserLookupAppService, ITransientDependency
{
    public Task<UserData?> FindByIdAsync(Guid id)
    {
        var userName = configuration["Identity:Users:" + id];
        return Task.FromResult(userName == null ? null : new UserData { UserName = userName });
    }
}
