// Stand-in for ABP's Volo.Abp.Users.UserData (package Volo.Abp.Users.Abstractions, not served here).
namespace Volo.Abp.Users;

/// <summary>
/// What the identity stand-in tells of a user.
/// </summary>
public class UserData
{
    public string UserName { get; set; } = string.Empty;
}
