/*
 * Implements INotificationAPIClient on top of RestClientBase. Every public member ends in one
 * SendAsync call that carries an HTTP method, a relative path, an optional body, optional headers
 * from Prefer and a cancellation token. Token-less overloads pass CancellationToken.None, and
 * numbered members forward to unnumbered ones, so only six members per entity set, plus Email and
 * Debug, build requests themselves. Keyed paths come from the base Key helper applied to
 * MessageSet or PersonalMessageSet. The CreateException override makes the exceptions this
 * client's base builds into ApiException instances.
 */
namespace FensaNor.EPRF.Domain.NotificationAPI
{
    using System;
    using System.Collections.Generic;
    using System.Net.Http;
    using System.Threading;
    using System.Threading.Tasks;
    using NotificationODataService.Brinotro.Service.Notification.Domain.PersonalMessages;

    /// <summary>
    /// REST client of the notification service (HttpClient.BaseAddress = the service base, e.g. origin + "notification/"):
    /// api/Email, api/Debug/SendMessage and the notification OData service's entity sets odata/Message and
    /// odata/PersonalMessage. The numbered members are the generated client's alternate routes of the same
    /// operations; a null key works on the set.
    /// </summary>
    public class NotificationAPIClient : RestClientBase, INotificationAPIClient
    {
        /// <summary>
        /// Both set names are used for set-level and keyed requests, so renaming one moves every
        /// request for that set, numbered aliases included.
        /// </summary>
        private const string MessageSet = "odata/Message", PersonalMessageSet = "odata/PersonalMessage";

        /// <summary>
        /// No other setup happens here; the HttpClient must be configured before it is passed in.
        /// </summary>
        public NotificationAPIClient(HttpClient httpClient) : base(httpClient) { }

        /// <summary>
        /// Supplies ApiException to the base. The exception's message appends the status code and
        /// at most the first 512 characters of the response, while the Response property keeps the
        /// full text. For example, a 404 with a 2,000-character body yields a message with only the
        /// first 512 characters. A null response appears in the message as "(null)".
        /// </summary>
        private protected override Exception CreateException(string message, int statusCode, string response, IReadOnlyDictionary<string, IEnumerable<string>> headers, Exception innerException)
            => new ApiException(message, statusCode, response, headers, innerException);

        // REST routes
        public Task Email_PostAsync(SendEmailRequest sendEmailRequest) => Email_PostAsync(sendEmailRequest, CancellationToken.None);
        /// <summary>
        /// Sends no extra headers; sendEmailRequest becomes the body.
        /// </summary>
        public Task Email_PostAsync(SendEmailRequest sendEmailRequest, CancellationToken cancellationToken) => SendAsync(HttpMethod.Post, "api/Email", sendEmailRequest, null, cancellationToken);
        /// <summary>
        /// Token-less overloads such as this one pass CancellationToken.None, so the caller has no
        /// way to cancel the request.
        /// </summary>
        public Task Debug_SendMessageAsync() => Debug_SendMessageAsync(CancellationToken.None);
        /// <summary>
        /// Passes null as both body and headers.
        /// </summary>
        public Task Debug_SendMessageAsync(CancellationToken cancellationToken) => SendAsync(HttpMethod.Post, "api/Debug/SendMessage", null, null, cancellationToken);

        // odata/Message
        public Task Message_GetAsync() => Message_GetAsync(CancellationToken.None);
        /// <summary>
        /// A set-level GET; because the return type is a plain Task, nothing the service returns is
        /// handed back to the caller.
        /// </summary>
        public Task Message_GetAsync(CancellationToken cancellationToken) => SendAsync(HttpMethod.Get, MessageSet, null, null, cancellationToken);
        /// <summary>
        /// Get2 and Get3 both reduce to Message_GetAsync, so all three send the identical request.
        /// </summary>
        public Task Message_Get2Async() => Message_GetAsync(CancellationToken.None);
        public Task Message_Get2Async(CancellationToken cancellationToken) => Message_GetAsync(cancellationToken);
        public Task Message_Get3Async() => Message_GetAsync(CancellationToken.None);
        public Task Message_Get3Async(CancellationToken cancellationToken) => Message_GetAsync(cancellationToken);
        public Task Message_PostAsync(Message entity) => Message_PostAsync(entity, CancellationToken.None);
        /// <summary>
        /// entity is handed to SendAsync as the POST body for the set path.
        /// </summary>
        public Task Message_PostAsync(Message entity, CancellationToken cancellationToken) => SendAsync(HttpMethod.Post, MessageSet, entity, null, cancellationToken);
        public Task Message_Post2Async(Message entity) => Message_PostAsync(entity, CancellationToken.None);
        public Task Message_Post2Async(Message entity, CancellationToken cancellationToken) => Message_PostAsync(entity, cancellationToken);
        public Task Message_Get4Async(Guid? key) => Message_Get4Async(key, CancellationToken.None);
        /// <summary>
        /// Key(MessageSet, key) builds the path, and a null key is not rejected here.
        /// </summary>
        public Task Message_Get4Async(Guid? key, CancellationToken cancellationToken) => SendAsync(HttpMethod.Get, Key(MessageSet, key), null, null, cancellationToken);
        /// <summary>
        /// The Guid converts implicitly to Guid?. For example, Message_Get5Async(g) becomes
        /// Message_Get4Async(g, CancellationToken.None) and then one GET on Key(MessageSet, g), so
        /// numbered keyed members never reach the null-key case.
        /// </summary>
        public Task Message_Get5Async(Guid key) => Message_Get4Async(key, CancellationToken.None);
        public Task Message_Get5Async(Guid key, CancellationToken cancellationToken) => Message_Get4Async(key, cancellationToken);
        public Task Message_Get6Async(Guid key) => Message_Get4Async(key, CancellationToken.None);
        public Task Message_Get6Async(Guid key, CancellationToken cancellationToken) => Message_Get4Async(key, cancellationToken);
        public Task Message_DeleteAsync(Guid? key) => Message_DeleteAsync(key, CancellationToken.None);
        /// <summary>
        /// Uses the same Key path as the keyed read, sent as a DELETE with no body.
        /// </summary>
        public Task Message_DeleteAsync(Guid? key, CancellationToken cancellationToken) => SendAsync(HttpMethod.Delete, Key(MessageSet, key), null, null, cancellationToken);
        /// <summary>
        /// Delete2 and Delete3 differ from DeleteAsync only in requiring a non-nullable Guid.
        /// </summary>
        public Task Message_Delete2Async(Guid key) => Message_DeleteAsync(key, CancellationToken.None);
        public Task Message_Delete2Async(Guid key, CancellationToken cancellationToken) => Message_DeleteAsync(key, cancellationToken);
        public Task Message_Delete3Async(Guid key) => Message_DeleteAsync(key, CancellationToken.None);
        public Task Message_Delete3Async(Guid key, CancellationToken cancellationToken) => Message_DeleteAsync(key, cancellationToken);
        public Task Message_PutAsync(Guid? key, string prefer, Message update) => Message_PutAsync(key, prefer, update, CancellationToken.None);
        /// <summary>
        /// update becomes the body, and Prefer(prefer) builds the headers argument from the
        /// caller's string.
        /// </summary>
        public Task Message_PutAsync(Guid? key, string prefer, Message update, CancellationToken cancellationToken) => SendAsync(HttpMethod.Put, Key(MessageSet, key), update, Prefer(prefer), cancellationToken);
        /// <summary>
        /// Forwards with the Guid widened to Guid?, so the request matches Message_PutAsync for the
        /// same key.
        /// </summary>
        public Task Message_Put2Async(Guid key, string prefer, Message update) => Message_PutAsync(key, prefer, update, CancellationToken.None);
        public Task Message_Put2Async(Guid key, string prefer, Message update, CancellationToken cancellationToken) => Message_PutAsync(key, prefer, update, cancellationToken);
        public Task Message_Put3Async(Guid key, string prefer, Message update) => Message_PutAsync(key, prefer, update, CancellationToken.None);
        public Task Message_Put3Async(Guid key, string prefer, Message update, CancellationToken cancellationToken) => Message_PutAsync(key, prefer, update, cancellationToken);
        public Task Message_PatchAsync(Guid? key, string prefer, DeltaOfMessage delta) => Message_PatchAsync(key, prefer, delta, CancellationToken.None);
        /// <summary>
        /// The body is a DeltaOfMessage, whose only serialized member is Kind.
        /// </summary>
        public Task Message_PatchAsync(Guid? key, string prefer, DeltaOfMessage delta, CancellationToken cancellationToken) => SendAsync(HttpMethod.Patch, Key(MessageSet, key), delta, Prefer(prefer), cancellationToken);
        /// <summary>
        /// Patch2 and Patch3 end in the same PATCH as Message_PatchAsync.
        /// </summary>
        public Task Message_Patch2Async(Guid key, string prefer, DeltaOfMessage delta) => Message_PatchAsync(key, prefer, delta, CancellationToken.None);
        public Task Message_Patch2Async(Guid key, string prefer, DeltaOfMessage delta, CancellationToken cancellationToken) => Message_PatchAsync(key, prefer, delta, cancellationToken);
        public Task Message_Patch3Async(Guid key, string prefer, DeltaOfMessage delta) => Message_PatchAsync(key, prefer, delta, CancellationToken.None);
        public Task Message_Patch3Async(Guid key, string prefer, DeltaOfMessage delta, CancellationToken cancellationToken) => Message_PatchAsync(key, prefer, delta, cancellationToken);

        // odata/PersonalMessage
        public Task PersonalMessage_GetAsync() => PersonalMessage_GetAsync(CancellationToken.None);
        /// <summary>
        /// The PersonalMessage routing below repeats the Message routing exactly, differing only in
        /// PersonalMessageSet and the body types.
        /// </summary>
        public Task PersonalMessage_GetAsync(CancellationToken cancellationToken) => SendAsync(HttpMethod.Get, PersonalMessageSet, null, null, cancellationToken);
        /// <summary>
        /// Get2 and Get3 both reduce to this set-level GET.
        /// </summary>
        public Task PersonalMessage_Get2Async() => PersonalMessage_GetAsync(CancellationToken.None);
        public Task PersonalMessage_Get2Async(CancellationToken cancellationToken) => PersonalMessage_GetAsync(cancellationToken);
        public Task PersonalMessage_Get3Async() => PersonalMessage_GetAsync(CancellationToken.None);
        public Task PersonalMessage_Get3Async(CancellationToken cancellationToken) => PersonalMessage_GetAsync(cancellationToken);
        public Task PersonalMessage_PostAsync(PersonalMessage entity) => PersonalMessage_PostAsync(entity, CancellationToken.None);
        /// <summary>
        /// Sends entity as the POST body to PersonalMessageSet.
        /// </summary>
        public Task PersonalMessage_PostAsync(PersonalMessage entity, CancellationToken cancellationToken) => SendAsync(HttpMethod.Post, PersonalMessageSet, entity, null, cancellationToken);
        public Task PersonalMessage_Post2Async(PersonalMessage entity) => PersonalMessage_PostAsync(entity, CancellationToken.None);
        public Task PersonalMessage_Post2Async(PersonalMessage entity, CancellationToken cancellationToken) => PersonalMessage_PostAsync(entity, cancellationToken);
        public Task PersonalMessage_Get4Async(Guid? key) => PersonalMessage_Get4Async(key, CancellationToken.None);
        /// <summary>
        /// The path comes from Key(PersonalMessageSet, key), and null is passed through as it is.
        /// </summary>
        public Task PersonalMessage_Get4Async(Guid? key, CancellationToken cancellationToken) => SendAsync(HttpMethod.Get, Key(PersonalMessageSet, key), null, null, cancellationToken);
        /// <summary>
        /// Get5 and Get6 widen the Guid and end in this keyed GET.
        /// </summary>
        public Task PersonalMessage_Get5Async(Guid key) => PersonalMessage_Get4Async(key, CancellationToken.None);
        public Task PersonalMessage_Get5Async(Guid key, CancellationToken cancellationToken) => PersonalMessage_Get4Async(key, cancellationToken);
        public Task PersonalMessage_Get6Async(Guid key) => PersonalMessage_Get4Async(key, CancellationToken.None);
        public Task PersonalMessage_Get6Async(Guid key, CancellationToken cancellationToken) => PersonalMessage_Get4Async(key, cancellationToken);
        public Task PersonalMessage_DeleteAsync(Guid? key) => PersonalMessage_DeleteAsync(key, CancellationToken.None);
        /// <summary>
        /// A DELETE on the keyed path with no body and no extra headers.
        /// </summary>
        public Task PersonalMessage_DeleteAsync(Guid? key, CancellationToken cancellationToken) => SendAsync(HttpMethod.Delete, Key(PersonalMessageSet, key), null, null, cancellationToken);
        public Task PersonalMessage_Delete2Async(Guid key) => PersonalMessage_DeleteAsync(key, CancellationToken.None);
        public Task PersonalMessage_Delete2Async(Guid key, CancellationToken cancellationToken) => PersonalMessage_DeleteAsync(key, cancellationToken);
        public Task PersonalMessage_Delete3Async(Guid key) => PersonalMessage_DeleteAsync(key, CancellationToken.None);
        public Task PersonalMessage_Delete3Async(Guid key, CancellationToken cancellationToken) => PersonalMessage_DeleteAsync(key, cancellationToken);
        public Task PersonalMessage_PutAsync(Guid? key, string prefer, PersonalMessage update) => PersonalMessage_PutAsync(key, prefer, update, CancellationToken.None);
        /// <summary>
        /// Combines update as the body with headers built by Prefer(prefer).
        /// </summary>
        public Task PersonalMessage_PutAsync(Guid? key, string prefer, PersonalMessage update, CancellationToken cancellationToken) => SendAsync(HttpMethod.Put, Key(PersonalMessageSet, key), update, Prefer(prefer), cancellationToken);
        public Task PersonalMessage_Put2Async(Guid key, string prefer, PersonalMessage update) => PersonalMessage_PutAsync(key, prefer, update, CancellationToken.None);
        public Task PersonalMessage_Put2Async(Guid key, string prefer, PersonalMessage update, CancellationToken cancellationToken) => PersonalMessage_PutAsync(key, prefer, update, cancellationToken);
        public Task PersonalMessage_Put3Async(Guid key, string prefer, PersonalMessage update) => PersonalMessage_PutAsync(key, prefer, update, CancellationToken.None);
        public Task PersonalMessage_Put3Async(Guid key, string prefer, PersonalMessage update, CancellationToken cancellationToken) => PersonalMessage_PutAsync(key, prefer, update, cancellationToken);
        public Task PersonalMessage_PatchAsync(Guid? key, string prefer, DeltaOfPersonalMessage delta) => PersonalMessage_PatchAsync(key, prefer, delta, CancellationToken.None);
        /// <summary>
        /// The body is a DeltaOfPersonalMessage, whose only serialized member is Kind.
        /// </summary>
        public Task PersonalMessage_PatchAsync(Guid? key, string prefer, DeltaOfPersonalMessage delta, CancellationToken cancellationToken) => SendAsync(HttpMethod.Patch, Key(PersonalMessageSet, key), delta, Prefer(prefer), cancellationToken);
        /// <summary>
        /// Patch2 and Patch3 both end in PersonalMessage_PatchAsync, always with a key.
        /// </summary>
        public Task PersonalMessage_Patch2Async(Guid key, string prefer, DeltaOfPersonalMessage delta) => PersonalMessage_PatchAsync(key, prefer, delta, CancellationToken.None);
        public Task PersonalMessage_Patch2Async(Guid key, string prefer, DeltaOfPersonalMessage delta, CancellationToken cancellationToken) => PersonalMessage_PatchAsync(key, prefer, delta, cancellationToken);
        public Task PersonalMessage_Patch3Async(Guid key, string prefer, DeltaOfPersonalMessage delta) => PersonalMessage_PatchAsync(key, prefer, delta, CancellationToken.None);
        public Task PersonalMessage_Patch3Async(Guid key, string prefer, DeltaOfPersonalMessage delta, CancellationToken cancellationToken) => PersonalMessage_PatchAsync(key, prefer, delta, cancellationToken);
    }
}
