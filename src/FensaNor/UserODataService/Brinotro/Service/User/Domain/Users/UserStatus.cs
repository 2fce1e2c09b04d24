/*
 * User account state; Active is 0, SoftDelete 2, so defaults read Active.
 */
namespace UserODataService.Brinotro.Service.User.Domain.Users;

public enum UserStatus
{
    Active,
    Suspended,
    SoftDelete
}
