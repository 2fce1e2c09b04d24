namespace UserODataService.Brinotro.Service.User.Domain.Users
{
    #pragma warning disable 1591

    /// <summary>
    /// There are no comments for UserPersonalization in the schema.
    /// </summary>
    public partial class UserPersonalization
    {
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public int AvatarId { get; set; }

        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public string AvatarColor { get; set; }
    }
}
