/*
 * One unit of work exposing generic repositories for users, user activity entries and roles, all
 * typed from the user OData service domain.
 */
using Brinotro.Core.Domain.UnitOfWorks;
using UserODataService.Brinotro.Service.User.Domain.Roles;
using UserODataService.Brinotro.Service.User.Domain.Users;

namespace FensaNor.EPRF.Domain.Users;

public interface IUserUnitOfWork : IUnitOfWork
{
    IGenericRepository<User> UserRepository { get; }

    IGenericRepository<UserActivity> UserActivityRepository { get; }

    IGenericRepository<Role> RoleRepository { get; }
}
