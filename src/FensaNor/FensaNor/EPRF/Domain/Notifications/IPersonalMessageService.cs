/*
 * Declares one asynchronous operation that marks a personal message as read.
 */
using NotificationODataService.Brinotro.Service.Notification.Domain.PersonalMessages;

namespace FensaNor.EPRF.Domain.Notifications;

 public interface IPersonalMessageService
 {
     Task MarkAsReadAsync(PersonalMessage personalMessage);
 }
