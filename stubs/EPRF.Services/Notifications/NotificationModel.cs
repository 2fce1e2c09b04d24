// Part of the back-end services stand-in: the EDM model of the notification OData service (route prefix
// notification/odata), entity sets named as in its container.
using Microsoft.OData.Edm;

namespace EPRF.Services.Notifications;

public static class NotificationModel
{
    public const string RoutePrefix = "notification/odata";

    public static IEdmModel Build() => EdmModels.Build(b =>
    {
        b.EntitySet<PersonalMessage>("PersonalMessage");
        b.EntitySet<Message>("Message");
    });
}
