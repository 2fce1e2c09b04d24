/*
 * The signed-in user's permissions, avatar initials and a person's directory entry.
 */
using System.Security.Claims;
using OpenAPI.UserService;
using UserODataService.Brinotro.Service.User.Domain.Roles;

namespace FensaNor.EPRF.Domain.Users;

public interface IUserService
{
    /// <summary>Whether the user's role grants the permission; without a user, the signed-in one.</summary>
    Task<bool> CheckHasPermissionAsync(ClaimsPrincipal user = null, Permission permission = null);

    string GetAvatarName(string name);

    Task<Person> GetPersonAsync(string email);
}
