// Part of the back-end services stand-in: wiring of the user service (OData route prefix user/odata; the REST API
// under user/api is attribute-routed, see Controllers/UserApiController.cs).
using Microsoft.AspNetCore.OData;

namespace EPRF.Services.Users;

public static class UserService
{
    public static IServiceCollection AddUserService(this IServiceCollection services) =>
        services.AddSingleton<UserStore>();

    public static ODataOptions AddUserRoutes(this ODataOptions options) =>
        options.AddRouteComponents(UserModel.RoutePrefix, UserModel.Build());
}
