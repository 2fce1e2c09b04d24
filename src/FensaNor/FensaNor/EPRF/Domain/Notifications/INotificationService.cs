/*
 * Declares one asynchronous email send that takes a SendEmailRequest and an optional cancellation
 * token.
 */
using FensaNor.EPRF.Domain.NotificationAPI;

namespace FensaNor.EPRF.Domain.Notifications;

public interface INotificationService
{
    Task SendEmailAsync(SendEmailRequest sendEmailRequest, CancellationToken cancellationToken = default);
}
