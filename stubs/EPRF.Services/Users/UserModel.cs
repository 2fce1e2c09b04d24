// Part of the back-end services stand-in: the EDM model of the user OData service (route prefix user/odata),
// entity sets named as in its container.
using Microsoft.OData.Edm;

namespace EPRF.Services.Users;

public static class UserModel
{
    public const string RoutePrefix = "user/odata";

    public static IEdmModel Build() => EdmModels.Build(b =>
    {
        b.EntitySet<User>("User");
        b.EntitySet<UserActivity>("UserActivity");
        b.EntitySet<Role>("Role");
    });
}
