// Part of the back-end services stand-in: the user OData service's User, UserActivity and Role entity sets
// (query, get by key, insert, replace, patch, delete).
namespace EPRF.Services.Users.Controllers;

public class UserController(UserStore store) : InMemoryEntitySetController<User, Guid>(store.Users);

public class UserActivityController(UserStore store) : InMemoryEntitySetController<UserActivity>(store.Activities);

public class RoleController(UserStore store) : InMemoryEntitySetController<Role>(store.Roles);
