/*
 * Complex value with no key or entity set, nested three times in each analytic row as
 * CreatedDetail, RequiredDetail and TargetDeliveryDetail. It holds a total Count, three breakdown
 * collections and ExceedRequiredDateCount. It travels inside its parent rather than being tracked
 * on its own.
 */
namespace EPRFODataService.Brinotro.Service.EPRF.Domain.Analytics
{
    #pragma warning disable 1591

    /// <summary>
    /// There are no comments for AnalyticDetail in the schema.
    /// </summary>
    public partial class AnalyticDetail
    {
        /// <summary>
        /// A plain int that stays 0 when never set. Nothing here checks it against the sums of the
        /// collections.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public int Count { get; set; }

        /// <summary>
        /// The collections start empty rather than null, so a detail built in code can be
        /// enumerated and added to straight away.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public global::System.Collections.ObjectModel.Collection<global::EPRFODataService.Brinotro.Service.EPRF.Domain.Analytics.AnalyticDetailStatus> Statuses { get; set; } = new global::System.Collections.ObjectModel.Collection<global::EPRFODataService.Brinotro.Service.EPRF.Domain.Analytics.AnalyticDetailStatus>();

        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public global::System.Collections.ObjectModel.Collection<global::EPRFODataService.Brinotro.Service.EPRF.Domain.Analytics.MaximoPurchaseOrderStatusAnalyticDetail> MaximoStatuses { get; set; } = new global::System.Collections.ObjectModel.Collection<global::EPRFODataService.Brinotro.Service.EPRF.Domain.Analytics.MaximoPurchaseOrderStatusAnalyticDetail>();

        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public global::System.Collections.ObjectModel.Collection<global::EPRFODataService.Brinotro.Service.EPRF.Domain.Analytics.AnalyticDetailApprovalStatus> ApprovalStatuses { get; set; } = new global::System.Collections.ObjectModel.Collection<global::EPRFODataService.Brinotro.Service.EPRF.Domain.Analytics.AnalyticDetailApprovalStatus>();

        /// <summary>
        /// A separate total that is also 0 when never set and is not derived from the collections
        /// here.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public int ExceedRequiredDateCount { get; set; }
    }
}
