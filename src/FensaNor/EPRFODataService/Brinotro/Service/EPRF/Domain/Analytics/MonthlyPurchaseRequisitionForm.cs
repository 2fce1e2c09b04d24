/*
 * Complex value with no key, entity set or BaseEntityType. It holds the same date and three
 * AnalyticDetail breakdowns as MonthlyPurchaseRequisitionFormView, and through the shared
 * IPurchaseRequisitionFormAnalyticDetail interface code can read either one the same way. Unlike
 * the view, this one is not tracked by the context.
 */
namespace EPRFODataService.Brinotro.Service.EPRF.Domain.Analytics
{
    #pragma warning disable 1591

    /// <summary>
    /// There are no comments for MonthlyPurchaseRequisitionForm in the schema.
    /// </summary>
    public partial class MonthlyPurchaseRequisitionForm : global::EPRFODataService.Brinotro.Service.EPRF.Domain.Analytics.IPurchaseRequisitionFormAnalyticDetail
    {
        /// <summary>
        /// Edm.Date holds a day with no time, and it is not a key here.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public global::Microsoft.OData.Edm.Date Date { get; set; }

        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public global::EPRFODataService.Brinotro.Service.EPRF.Domain.Analytics.AnalyticDetail CreatedDetail { get; set; }

        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public global::EPRFODataService.Brinotro.Service.EPRF.Domain.Analytics.AnalyticDetail RequiredDetail { get; set; }

        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public global::EPRFODataService.Brinotro.Service.EPRF.Domain.Analytics.AnalyticDetail TargetDeliveryDetail { get; set; }
    }
}
