/*
 * Sends email by passing the request and cancellation token unchanged to the notification API
 * client. The client's task is returned without being awaited, so its failures reach the caller.
 */
using FensaNor.EPRF.Domain.NotificationAPI;
using FensaNor.EPRF.Domain.Notifications;

namespace FensaNor.EPRF.Infrastructure
{
    /// <summary>Emails through the notification service's email API.</summary>
    public class NotificationService(INotificationAPIClient notificationAPIClient) : INotificationService
    {
        public Task SendEmailAsync(SendEmailRequest sendEmailRequest, CancellationToken cancellationToken = default)
        {
            return notificationAPIClient.Email_PostAsync(sendEmailRequest, cancellationToken);
        }
    }
}
