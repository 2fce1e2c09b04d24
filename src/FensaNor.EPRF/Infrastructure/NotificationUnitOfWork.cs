/*
 * Exposes the notification OData container's personal messages as a generic repository, and each
 * read of the property asks the base unit of work for it.
 */
using Brinotro.Core.Domain.UnitOfWorks;
using FensaNor.EPRF.Domain.Notifications;
using NotificationODataService.Brinotro.Service.Notification.Domain.PersonalMessages;

namespace FensaNor.EPRF.Infrastructure
{
    /// <summary>The notification OData service's entity sets.</summary>
    public class NotificationUnitOfWork(NotificationODataService.Default.Container container) : UnitOfWork(container), INotificationUnitOfWork
    {
        public IGenericRepository<PersonalMessage> PersonalMessageRepository => GetGenericRepository<PersonalMessage>();
    }
}
