/*
 * OData client entity for one row of the MonthlyDepartmentPurchaseRequisitionFormView entity set,
 * holding a date, a department and three AnalyticDetail breakdowns. Its key is the string Id
 * rather than Date, so the client's tracking keeps rows that share a date apart. Through
 * IDepartmentPurchaseRequisitionFormAnalyticDetail, code can handle it and the daily department
 * view the same way.
 */
namespace EPRFODataService.Brinotro.Service.EPRF.Analytics
{
    #pragma warning disable 1591

    /// <summary>
    /// There are no comments for MonthlyDepartmentPurchaseRequisitionFormView in the schema.
    /// </summary>
    /// <KeyProperties>
    /// Id
    /// </KeyProperties>
    [global::Microsoft.OData.Client.Key("Id")]
    [global::Microsoft.OData.Client.EntitySet("MonthlyDepartmentPurchaseRequisitionFormView")]
    public partial class MonthlyDepartmentPurchaseRequisitionFormView : global::Microsoft.OData.Client.BaseEntityType, global::EPRFODataService.Brinotro.Service.EPRF.Domain.Analytics.IDepartmentPurchaseRequisitionFormAnalyticDetail
    {
        /// <summary>
        /// Even for a monthly row this is a full calendar day, because Edm.Date has no month-only
        /// form.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public global::Microsoft.OData.Edm.Date Date { get; set; }

        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public string Department { get; set; }

        /// <summary>
        /// Key property: the context tracks and addresses each row by this value.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public string Id { get; set; }

        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public global::EPRFODataService.Brinotro.Service.EPRF.Domain.Analytics.AnalyticDetail CreatedDetail { get; set; }

        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public global::EPRFODataService.Brinotro.Service.EPRF.Domain.Analytics.AnalyticDetail RequiredDetail { get; set; }

        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public global::EPRFODataService.Brinotro.Service.EPRF.Domain.Analytics.AnalyticDetail TargetDeliveryDetail { get; set; }
    }
}
