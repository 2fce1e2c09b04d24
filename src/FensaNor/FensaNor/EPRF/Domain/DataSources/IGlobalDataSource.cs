/*
 * Declares app-wide shared state: the current user, an unread count, a login display, a
 * development flag, and an exception collection that can be safely added to from several threads.
 */
using System.Collections.Concurrent;
using UserODataService.Brinotro.Service.User.Domain.Users;

namespace FensaNor.EPRF.Domain.DataSources;

public interface IGlobalDataSource
{
    ConcurrentBag<Exception> Exceptions { get; }
    object LoginDisplay { get; set; }
    int UnreadCount { get; set; }
    User User { get; set; }
    bool IsDevelopment { get; }
    void AddException(Exception exception);
}
