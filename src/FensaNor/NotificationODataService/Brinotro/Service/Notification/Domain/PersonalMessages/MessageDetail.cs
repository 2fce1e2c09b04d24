namespace NotificationODataService.Brinotro.Service.Notification.Domain.PersonalMessages
{
    #pragma warning disable 1591

    /// <summary>
    /// There are no comments for MessageDetail in the schema.
    /// </summary>
    public partial class MessageDetail
    {
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public string Link { get; set; }
    }
}
