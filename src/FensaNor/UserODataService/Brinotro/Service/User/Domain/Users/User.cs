/*
 * Client shape of the User entity of the user OData service, keyed by a Guid Id and bound to the
 * User set. It carries the person's name, email, department, position and role as strings, a
 * UserStatus, and an optional UserPersonalization value.
 */
namespace UserODataService.Brinotro.Service.User.Domain.Users
{
    #pragma warning disable 1591

    /// <summary>
    /// There are no comments for User in the schema.
    /// </summary>
    /// <KeyProperties>
    /// Id
    /// </KeyProperties>
    [global::Microsoft.OData.Client.Key("Id")]
    [global::Microsoft.OData.Client.EntitySet("User")]
    public partial class User : global::Microsoft.OData.Client.BaseEntityType
    {
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public global::System.Guid Id { get; set; }

        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public string Name { get; set; }

        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public string Email { get; set; }

        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public string Department { get; set; }

        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public string Position { get; set; }

        /// <summary>
        /// Role here is a plain string, typed Edm.String in the schema, and not a link to the Role
        /// entity set.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public string Role { get; set; }

        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public global::UserODataService.Brinotro.Service.User.Domain.Users.UserStatus Status { get; set; }

        /// <summary>
        /// UserPersonalization is a complex value with no initializer, so it stays null unless it
        /// is set or read from the service.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public global::UserODataService.Brinotro.Service.User.Domain.Users.UserPersonalization UserPersonalization { get; set; }
    }
}
