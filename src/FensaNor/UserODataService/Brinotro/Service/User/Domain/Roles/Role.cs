/*
 * Client shape of the Role entity of the user OData service, keyed by its long Id and bound to the
 * Role set. Permissions starts as an empty collection rather than null, so code can add to it on a
 * new Role without creating it first.
 */
namespace UserODataService.Brinotro.Service.User.Domain.Roles
{
    #pragma warning disable 1591

    /// <summary>
    /// There are no comments for Role in the schema.
    /// </summary>
    /// <KeyProperties>
    /// Id
    /// </KeyProperties>
    [global::Microsoft.OData.Client.Key("Id")]
    [global::Microsoft.OData.Client.EntitySet("Role")]
    public partial class Role : global::Microsoft.OData.Client.BaseEntityType
    {
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public long Id { get; set; }

        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public string Name { get; set; }

        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public global::System.Collections.ObjectModel.Collection<global::UserODataService.Brinotro.Service.User.Domain.Roles.Permission> Permissions { get; set; } = new global::System.Collections.ObjectModel.Collection<global::UserODataService.Brinotro.Service.User.Domain.Roles.Permission>();
    }
}
