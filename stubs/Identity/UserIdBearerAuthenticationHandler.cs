// Stand-in for the sign-in server, which is not rebuilt: a caller who sends "Authorization: Bearer <user id>"
// is signed in when the identity stand-in knows that user id. It checks no password and no signature.
using System.Security.Claims;
using System.Text.Encodings.Web;
using Microsoft.AspNetCore.Authentication;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Options;

namespace Volo.Abp.Identity;

/// <summary>
/// Signs in the caller whose bearer token is the id of a known user, with its id and user name as claims.
/// </summary>
public class UserIdBearerAuthenticationHandler(
    IOptionsMonitor<AuthenticationSchemeOptions> options,
    ILoggerFactory logger,
    UrlEncoder encoder,
    IIdentityUserLookupAppService userLookup)
    : AuthenticationHandler<AuthenticationSchemeOptions>(options, logger, encoder)
{
    public const string SchemeName = "Bearer";

    protected override async Task<AuthenticateResult> HandleAuthenticateAsync()
    {
        var header = Request.Headers.Authorization.ToString();
        if (!header.StartsWith(SchemeName + " ") || !Guid.TryParse(header[(SchemeName.Length + 1)..], out var userId))
        {
            return AuthenticateResult.NoResult();
        }

        var user = await userLookup.FindByIdAsync(userId);
        if (user == null)
        {
            return AuthenticateResult.Fail("Unknown user.");
        }

        var identity = new ClaimsIdentity(
            [new Claim(ClaimTypes.NameIdentifier, userId.ToString()), new Claim(ClaimTypes.Name, user.UserName)],
            Scheme.Name);
        return AuthenticateResult.Success(new AuthenticationTicket(new ClaimsPrincipal(identity), Scheme.Name));
    }
}
