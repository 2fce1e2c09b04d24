// Part of the back-end services stand-in: the notification OData service's Message and PersonalMessage entity sets
// (query, get by key, insert, replace, patch, delete).
namespace EPRF.Services.Notifications.Controllers;

public class MessageController(NotificationStore store) : InMemoryEntitySetController<Message, Guid>(store.Messages);

public class PersonalMessageController(NotificationStore store)
    : InMemoryEntitySetController<PersonalMessage, Guid>(store.PersonalMessages);
