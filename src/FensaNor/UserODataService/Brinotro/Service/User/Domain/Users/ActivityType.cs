/*
 * Kind of user activity recorded: Login is 0, Logout 1.
 */
namespace UserODataService.Brinotro.Service.User.Domain.Users;

public enum ActivityType
{
    Login,
    Logout
}
