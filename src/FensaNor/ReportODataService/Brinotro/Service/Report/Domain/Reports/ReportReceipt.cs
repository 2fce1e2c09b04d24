/*
 * Client shape of the ReportReceipt entity of the report OData service, keyed by Id through the
 * Key attribute and bound to the ReportReceipt entity set. Its four properties match the
 * EntityType of the same name in the report Container's embedded schema, which declares every one
 * but ErrorMessage non-nullable.
 */
namespace ReportODataService.Brinotro.Service.Report.Domain.Reports
{
    #pragma warning disable 1591

    /// <summary>
    /// There are no comments for ReportReceipt in the schema.
    /// </summary>
    /// <KeyProperties>
    /// Id
    /// </KeyProperties>
    [global::Microsoft.OData.Client.Key("Id")]
    [global::Microsoft.OData.Client.EntitySet("ReportReceipt")]
    public partial class ReportReceipt : global::Microsoft.OData.Client.BaseEntityType
    {
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public long Id { get; set; }

        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public global::System.Guid ReferenceId { get; set; }

        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public global::ReportODataService.Brinotro.Service.Report.Domain.Reports.ReportGenerationStatus Status { get; set; }

        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public string ErrorMessage { get; set; }
    }
}
