namespace EPRFODataService.Brinotro.Service.EPRF.Domain.Attachments
{
    #pragma warning disable 1591

    /// <summary>
    /// There are no comments for Attachment in the schema.
    /// </summary>
    public partial class Attachment
    {
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public global::System.Guid FileId { get; set; }

        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public string FileName { get; set; }
    }
}
