// Part of the back-end services stand-in: the notification service's data, in memory (a singleton): messages (the
// server sets Id and CreatedDateTime, and makes one Unread PersonalMessage per user the message names), personal
// messages, and the email requests posted to the email API (kept as received JSON objects).
using System.Collections.Concurrent;
using System.Text.Json.Nodes;

namespace EPRF.Services.Notifications;

public class NotificationStore
{
    public NotificationStore(TimeProvider clock)
    {
        PersonalMessages = new(m => m.Id, (m, id) => m.Id = id,
            m => m.CreatedDateTime = clock.GetLocalNow(),
            (stored, next) => next.CreatedDateTime = stored.CreatedDateTime);
        Messages = new(m => m.Id, (m, id) => m.Id = id,
            m =>
            {
                m.CreatedDateTime = clock.GetLocalNow();
                foreach (var user in (m.Users ?? []).Distinct(StringComparer.OrdinalIgnoreCase))
                {
                    PersonalMessages.Add(new PersonalMessage
                    {
                        MessageId = m.Id, User = user, Subject = m.Subject, Content = m.Content,
                        MessageDetail = m.MessageDetail is { } d ? new MessageDetail { Link = d.Link } : null,
                        Status = PersonalMessageStatus.Unread,
                    }, prepare: p => p.CreatedDateTime = m.CreatedDateTime);
                }
            },
            (stored, next) => next.CreatedDateTime = stored.CreatedDateTime);
    }

    public InMemoryGuidSet<Message> Messages { get; }

    public InMemoryGuidSet<PersonalMessage> PersonalMessages { get; }

    /// <summary>The SendEmailRequest bodies posted so far, in order.</summary>
    public ConcurrentQueue<JsonObject> Emails { get; } = new();
}
