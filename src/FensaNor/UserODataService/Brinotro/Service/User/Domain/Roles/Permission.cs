/*
 * Value-only complex type of the user OData service holding one named permission with separate
 * read and write flags; it has no key or entity set and appears only in Role's Permissions.
 */
namespace UserODataService.Brinotro.Service.User.Domain.Roles
{
    #pragma warning disable 1591

    /// <summary>
    /// There are no comments for Permission in the schema.
    /// </summary>
    public partial class Permission
    {
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public string Name { get; set; }

        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public bool HasReadPermissoin { get; set; }

        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public bool HasWritePermission { get; set; }
    }
}
