/*
 * Extends the shared unit of work with a generic repository over personal messages.
 */
using Brinotro.Core.Domain.UnitOfWorks;
using NotificationODataService.Brinotro.Service.Notification.Domain.PersonalMessages;

namespace FensaNor.EPRF.Domain.Notifications;

public interface INotificationUnitOfWork : IUnitOfWork
{
    IGenericRepository<PersonalMessage> PersonalMessageRepository { get; }
}
