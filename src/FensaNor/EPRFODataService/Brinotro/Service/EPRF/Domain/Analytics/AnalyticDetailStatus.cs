/*
 * Complex value pairing one purchase requisition form Status with its Count.
 * AnalyticDetail.Statuses holds a list of these, and nothing here prevents a status from appearing
 * twice.
 */
namespace EPRFODataService.Brinotro.Service.EPRF.Domain.Analytics
{
    #pragma warning disable 1591

    /// <summary>
    /// There are no comments for AnalyticDetailStatus in the schema.
    /// </summary>
    public partial class AnalyticDetailStatus
    {
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public global::EPRFODataService.Brinotro.Service.EPRF.Domain.PurchaseRequisitionForms.Status Status { get; set; }

        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public int Count { get; set; }
    }
}
