// Part of the back-end services stand-in: wiring of the notification service (OData route prefix
// notification/odata; the email API under notification/api is attribute-routed, see Controllers/EmailController.cs).
using Microsoft.AspNetCore.OData;

namespace EPRF.Services.Notifications;

public static class NotificationService
{
    public static IServiceCollection AddNotificationService(this IServiceCollection services) =>
        services.AddSingleton<NotificationStore>();

    public static ODataOptions AddNotificationRoutes(this ODataOptions options) =>
        options.AddRouteComponents(NotificationModel.RoutePrefix, NotificationModel.Build());
}
