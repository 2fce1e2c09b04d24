/*
 * Builds a policy requirement that carries one Permission value, and a handler that grants it. The
 * handler asks IUserService whether the current principal holds that permission.
 */
using FensaNor.EPRF.Domain.Users;
using Microsoft.AspNetCore.Authorization;
using Microsoft.Extensions.DependencyInjection;

namespace FensaNor.EPRF.Handlers
{
    /// <summary>
    /// Each policy that needs a permission check builds one of these, holding the permission to
    /// test.
    /// </summary>
    public class UserRoleAuthorizePermission(UserODataService.Brinotro.Service.User.Domain.Roles.Permission permission) : IAuthorizationRequirement
    {
        public UserODataService.Brinotro.Service.User.Domain.Roles.Permission Permission { get; set; } = permission;
    }

    /// <summary>
    /// The handler is given the root service provider, so it opens its own scope to resolve the
    /// user service for each check.
    /// </summary>
    public class UserRoleAuthorizeHandler(IServiceProvider serviceProvider) : AuthorizationHandler<UserRoleAuthorizePermission>
    {
        protected override async Task HandleRequirementAsync(AuthorizationHandlerContext context, UserRoleAuthorizePermission requirement)
        {
            var scope = serviceProvider.CreateScope();

            try
            {
                var userService = scope.ServiceProvider.GetRequiredService<IUserService>();

                // The handler never calls Fail. A false result leaves the requirement unmet, and
                // the policy then fails unless another handler succeeds.
                if (await userService.CheckHasPermissionAsync(context.User, requirement.Permission))
                {
                    context.Succeed(requirement);
                }
            }
            finally
            {
                // The scope is disposed in finally, so the services resolved for this check are
                // released even if the permission lookup throws.
                scope.Dispose();
            }
        }
    }
}
