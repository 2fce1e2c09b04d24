// Part of the back-end services stand-in: the notification OData service's types (own code, shaped after the
// service's schema: namespaces, names, property types and keys as in its $metadata).
namespace EPRF.Services.Notifications;

public static class Ns
{
    public const string PersonalMessages = "Brinotro.Service.Notification.Domain.PersonalMessages";
}

/// <summary>A message to the users it names; each of them gets a PersonalMessage.</summary>
[EdmNamespace(Ns.PersonalMessages)]
public class Message
{
    public Guid Id { get; set; }
    public string? Subject { get; set; }
    public string? Content { get; set; }
    public MessageDetail? MessageDetail { get; set; }
    public List<string>? Users { get; set; }
    public DateTimeOffset CreatedDateTime { get; set; }
}

[EdmNamespace(Ns.PersonalMessages)]
public class MessageDetail
{
    public string? Link { get; set; }
}

/// <summary>A message as one user (User: the email) has it.</summary>
[EdmNamespace(Ns.PersonalMessages)]
public class PersonalMessage
{
    public Guid Id { get; set; }
    public Guid MessageId { get; set; }
    public string? User { get; set; }
    public string? Subject { get; set; }
    public string? Content { get; set; }
    public MessageDetail? MessageDetail { get; set; }
    public PersonalMessageStatus Status { get; set; }
    public DateTimeOffset CreatedDateTime { get; set; }
}

[EdmNamespace(Ns.PersonalMessages)]
public enum PersonalMessageStatus { Unread, Read }
