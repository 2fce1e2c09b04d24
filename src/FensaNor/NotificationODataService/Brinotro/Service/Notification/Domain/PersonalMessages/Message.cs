/*
 * Client-side form of the OData Message entity, keyed by Id and bound to the Message entity set.
 * It has a subject, content, an optional link detail, a collection of user strings and a creation
 * time. Its properties must match the Message type in Container's embedded schema, which the OData
 * client uses to write and read these objects.
 */
namespace NotificationODataService.Brinotro.Service.Notification.Domain.PersonalMessages
{
    #pragma warning disable 1591

    /// <summary>
    /// There are no comments for Message in the schema.
    /// </summary>
    /// <KeyProperties>
    /// Id
    /// </KeyProperties>
    [global::Microsoft.OData.Client.Key("Id")]
    [global::Microsoft.OData.Client.EntitySet("Message")]
    public partial class Message : global::Microsoft.OData.Client.BaseEntityType
    {
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public global::System.Guid Id { get; set; }

        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public string Subject { get; set; }

        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public string Content { get; set; }

        /// <summary>
        /// MessageDetail is a keyless complex type and may be null; the schema does not mark it
        /// non-nullable.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public global::NotificationODataService.Brinotro.Service.Notification.Domain.PersonalMessages.MessageDetail MessageDetail { get; set; }

        /// <summary>
        /// Users starts as an empty collection rather than null, so a new instance can be added to
        /// at once.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public global::System.Collections.ObjectModel.Collection<string> Users { get; set; } = new global::System.Collections.ObjectModel.Collection<string>();

        /// <summary>
        /// Non-nullable in the schema; an unset value stays default(DateTimeOffset).
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public global::System.DateTimeOffset CreatedDateTime { get; set; }
    }
}
