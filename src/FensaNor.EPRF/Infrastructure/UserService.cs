using System.Security.Claims;
using Affra.Core.Domain.Extensions;
using FensaNor.EPRF.Domain.Users;
using Microsoft.AspNetCore.Components.Authorization;
using OpenAPI.UserService;
using UserODataService.Brinotro.Service.User.Domain.Roles;
using UserODataService.Brinotro.Service.User.Domain.Users;

namespace FensaNor.EPRF.Infrastructure
{
    /// <summary>
    /// The user service's view of the signed-in user: its record (by the principal's email), its
    /// role's permissions (read once, so that a page's authorization answers at once on every navigation; a change
    /// to the role takes effect at the next reload), and the directory entries of other people.
    /// </summary>
    public class UserService(IUserUnitOfWork userUnitOfWork, IUserServiceClient userServiceClient, AuthenticationStateProvider authenticationStateProvider, GlobalDataSource globalDataSource) : IUserService
    {
        public async Task<bool> CheckHasPermissionAsync(ClaimsPrincipal user = null, Permission permission = null)
        {
            user ??= (await authenticationStateProvider.GetAuthenticationStateAsync()).User;
            var userRecord = await GetUserAsync(user);
            if (userRecord?.Role == null || permission == null)
            {
                return false;
            }

            var role = globalDataSource.Role?.Name == userRecord.Role
                ? globalDataSource.Role
                : globalDataSource.Role = await userUnitOfWork.RoleRepository.Get().Where(x => x.Name == userRecord.Role).FirstOrDefaultAsync();
            var granted = role?.Permissions?.FirstOrDefault(x => x.Name == permission.Name);

            return granted != null
                && (!permission.HasReadPermissoin || granted.HasReadPermissoin)
                && (!permission.HasWritePermission || granted.HasWritePermission);
        }

        /// <summary>The user record of the principal, by its email (the one held in the global data source when it is that user).</summary>
        public async Task<User> GetUserAsync(ClaimsPrincipal principal)
        {
            var email = principal.FindFirst("email")?.Value ?? principal.FindFirst(ClaimTypes.Email)?.Value ?? principal.FindFirst("preferred_username")?.Value ?? principal.Identity?.Name;
            if (string.IsNullOrEmpty(email))
            {
                return null;
            }
            if (string.Equals(globalDataSource.User?.Email, email, StringComparison.OrdinalIgnoreCase))
            {
                return globalDataSource.User;
            }

            return await userUnitOfWork.UserRepository.Get().Where(x => x.Email.ToUpper() == email.ToUpper()).FirstOrDefaultAsync();
        }

        public string GetAvatarName(string name)
        {
            var words = (name ?? string.Empty).Split(' ', StringSplitOptions.RemoveEmptyEntries);
            return string.Concat(words.Take(2).Select(x => char.ToUpperInvariant(x[0])));
        }

        public Task<Person> GetPersonAsync(string email)
        {
            return userServiceClient.Person_GetPersonAsync(email);
        }
    }
}
