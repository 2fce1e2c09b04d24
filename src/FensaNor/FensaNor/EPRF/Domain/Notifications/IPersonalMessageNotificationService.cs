/*
 * Declares a subscription to incoming Message values. The returned hub subscription still needs a
 * StartAsync call.
 */
using FensaNor.EPRF.Domain.Hubs;
using NotificationODataService.Brinotro.Service.Notification.Domain.PersonalMessages;

namespace FensaNor.EPRF.Domain.Notifications
{
    public interface IPersonalMessageNotificationService
    {
        IHubSubscription Subscribe(Func<Message, Task> handler, CancellationToken cancellationToken = default);
    }
}
