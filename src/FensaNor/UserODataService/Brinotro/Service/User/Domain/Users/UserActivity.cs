/*
 * Client shape of the UserActivity entity of the user OData service: a long Id as key, the user's
 * Email as a plain string, an ActivityType and a creation time. The schema declares all but Email
 * non-nullable.
 */
namespace UserODataService.Brinotro.Service.User.Domain.Users
{
    #pragma warning disable 1591

    /// <summary>
    /// There are no comments for UserActivity in the schema.
    /// </summary>
    /// <KeyProperties>
    /// Id
    /// </KeyProperties>
    [global::Microsoft.OData.Client.Key("Id")]
    [global::Microsoft.OData.Client.EntitySet("UserActivity")]
    public partial class UserActivity : global::Microsoft.OData.Client.BaseEntityType
    {
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public long Id { get; set; }

        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public string Email { get; set; }

        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public global::UserODataService.Brinotro.Service.User.Domain.Users.ActivityType ActivityType { get; set; }

        /// <summary>
        /// DateTimeOffset keeps the offset the service sends, not just a local or UTC time.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public global::System.DateTimeOffset CreatedDateTime { get; set; }
    }
}
