/*
 * Read state of a personal message; Unread is 0, the default.
 */
namespace NotificationODataService.Brinotro.Service.Notification.Domain.PersonalMessages;

public enum PersonalMessageStatus
{
    Unread,
    Read
}
