/*
 * Exposes the user OData container's users, user activities and roles as generic repositories,
 * each fetched from the base unit of work when its property is read.
 */
using Brinotro.Core.Domain.UnitOfWorks;
using FensaNor.EPRF.Domain.Users;
using UserODataService.Brinotro.Service.User.Domain.Roles;
using UserODataService.Brinotro.Service.User.Domain.Users;

namespace FensaNor.EPRF.Infrastructure
{
    /// <summary>The user OData service's entity sets.</summary>
    public class UserUnitOfWork(UserODataService.Default.Container container) : UnitOfWork(container), IUserUnitOfWork
    {
        public IGenericRepository<User> UserRepository => GetGenericRepository<User>();

        public IGenericRepository<UserActivity> UserActivityRepository => GetGenericRepository<UserActivity>();

        /// <summary>
        /// UserService looks roles up here by name when it checks permissions.
        /// </summary>
        public IGenericRepository<Role> RoleRepository => GetGenericRepository<Role>();
    }
}
