/*
 * Defines a yearly requisition record without a department, shaped for the client side of an OData
 * service, together with a typed query that fetches one such record. It matches the per-department
 * yearly form in every property except DepartmentCode, and it has its own entity set,
 * YearlyPurchaseRequisitionForm. The Single class only forwards to the OData client's
 * single-entity query. On a new instance, the monthly and daily collections are empty and the
 * three detail values are null.
 */
namespace EPRFODataService.Brinotro.Service.EPRF.Domain.Analytics
{
    #pragma warning disable 1591

    /// <summary>
    /// Exists so a single-entity query is typed to YearlyPurchaseRequisitionForm; every constructor
    /// defers to the base.
    /// </summary>
    public class YearlyPurchaseRequisitionFormSingle : global::Microsoft.OData.Client.DataServiceQuerySingle<YearlyPurchaseRequisitionForm>
    {
        /// <summary>
        /// The path is taken relative to the context's service root.
        /// </summary>
        public YearlyPurchaseRequisitionFormSingle(global::Microsoft.OData.Client.DataServiceContext context, string path)
            : base(context, path) {}

        /// <summary>
        /// When isComposable is false, the OData client does not let more query operators be
        /// chained onto this path.
        /// </summary>
        public YearlyPurchaseRequisitionFormSingle(global::Microsoft.OData.Client.DataServiceContext context, string path, bool isComposable)
            : base(context, path, isComposable) {}

        /// <summary>
        /// Re-types an existing single-entity query for this entity.
        /// </summary>
        public YearlyPurchaseRequisitionFormSingle(global::Microsoft.OData.Client.DataServiceQuerySingle<YearlyPurchaseRequisitionForm> query)
            : base(query) {}
    }

    /// <summary>
    /// There are no comments for YearlyPurchaseRequisitionForm in the schema.
    /// </summary>
    /// <KeyProperties>
    /// Id
    /// </KeyProperties>
    [global::Microsoft.OData.Client.Key("Id")]
    [global::Microsoft.OData.Client.EntitySet("YearlyPurchaseRequisitionForm")]
    public partial class YearlyPurchaseRequisitionForm : global::Microsoft.OData.Client.BaseEntityType
    {
        /// <summary>
        /// Id is named in the class-level Key attribute, which makes it the identity the OData
        /// client tracks.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public long Id { get; set; }

        /// <summary>
        /// No range check is applied, so any int is stored as given.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public int Year { get; set; }

        /// <summary>
        /// Initialized empty so a fresh instance can be appended to directly; assigning null
        /// through the setter is still possible.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public global::System.Collections.ObjectModel.Collection<global::EPRFODataService.Brinotro.Service.EPRF.Domain.Analytics.MonthlyPurchaseRequisitionForm> MonthlyPurchaseRequisitionForms { get; set; } = new global::System.Collections.ObjectModel.Collection<global::EPRFODataService.Brinotro.Service.EPRF.Domain.Analytics.MonthlyPurchaseRequisitionForm>();

        /// <summary>
        /// Has the same empty-at-construction rule as MonthlyPurchaseRequisitionForms.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public global::System.Collections.ObjectModel.Collection<global::EPRFODataService.Brinotro.Service.EPRF.Domain.Analytics.DailyPurchaseRequisitionForm> DailyPurchaseRequisitionForms { get; set; } = new global::System.Collections.ObjectModel.Collection<global::EPRFODataService.Brinotro.Service.EPRF.Domain.Analytics.DailyPurchaseRequisitionForm>();

        /// <summary>
        /// Kept as a long and not used by any logic in this class.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public long xmin { get; set; }

        /// <summary>
        /// A date-only Edm value with no time component and no offset.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public global::Microsoft.OData.Edm.Date Date { get; set; }

        /// <summary>
        /// Null until assigned or populated from a response.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public global::EPRFODataService.Brinotro.Service.EPRF.Domain.Analytics.AnalyticDetail CreatedDetail { get; set; }

        /// <summary>
        /// Same AnalyticDetail type, also null by default.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public global::EPRFODataService.Brinotro.Service.EPRF.Domain.Analytics.AnalyticDetail RequiredDetail { get; set; }

        /// <summary>
        /// Third AnalyticDetail value, null until set.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public global::EPRFODataService.Brinotro.Service.EPRF.Domain.Analytics.AnalyticDetail TargetDeliveryDetail { get; set; }
    }
}
