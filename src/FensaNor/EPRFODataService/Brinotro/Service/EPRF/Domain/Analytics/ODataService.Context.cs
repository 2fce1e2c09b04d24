/*
 * Defines client-side OData data shapes for purchase requisition form analytics and for the
 * purchase requisition form entity, plus query helpers that address one analytic entity by key.
 * The analytic classes pair a status value with a count, or a date with three AnalyticDetail
 * values, and each offers a static Create method that fills only the members passed to it.
 * PurchaseRequisitionForm is a keyed entity whose timestamps also appear as UI properties; these
 * convert through extension methods from the namespace imported here and are kept out of the OData
 * payload. PurchaseRequisitionFormDetail groups the attachments, items and per-stage records of
 * one form. ExtensionMethods and PurchaseRequisitionFormSingle turn a set query plus a key into a
 * query bound to that one entity's path.
 */
using FensaNor.EPRF.Domain.Extensions;

namespace EPRFODataService.Brinotro.Service.EPRF.Domain.Analytics
{
    #pragma warning disable 1591

    /// <summary>
    /// There are no comments for MaximoPurchaseOrderStatusAnalyticDetail in the schema.
    /// </summary>
    public class MaximoPurchaseOrderStatusAnalyticDetail
    {
        /// <summary>
        /// Status value this row counts. On an instance made with new rather than the factory, it
        /// holds the default value of MaximoStatus until something assigns it.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        private EPRFODataService.Brinotro.Service.EPRF.Domain.PurchaseRequisitionForms.MaximoStatus _Status;
        
        /// <summary>
        /// Number paired with the status above. The class puts no bound on it, so zero or negative
        /// counts are stored exactly as given.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        private int _Count;
        
        /// <summary>
        /// Create a new MaximoPurchaseOrderStatusAnalyticDetail object.
        /// </summary>
        /// <param name="status">Initial value of Status.</param>
        /// <param name="count">Initial value of Count.</param>
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public static MaximoPurchaseOrderStatusAnalyticDetail CreateMaximoPurchaseOrderStatusAnalyticDetail(EPRFODataService.Brinotro.Service.EPRF.Domain.PurchaseRequisitionForms.MaximoStatus status, int count)
        {
            // Assigns through the public setters, which write straight into the backing fields.
            // For example, a status S and count 12 give an instance whose Status is S and whose
            // Count is 12, with nothing else set.
            MaximoPurchaseOrderStatusAnalyticDetail maximoPurchaseOrderStatusAnalyticDetail = new MaximoPurchaseOrderStatusAnalyticDetail();
            maximoPurchaseOrderStatusAnalyticDetail.Status = status;
            maximoPurchaseOrderStatusAnalyticDetail.Count = count;
            return maximoPurchaseOrderStatusAnalyticDetail;
        }
        /// <summary>
        /// There are no comments for Property Status in the schema.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public EPRFODataService.Brinotro.Service.EPRF.Domain.PurchaseRequisitionForms.MaximoStatus Status
        {
            // Getter and setter only copy the backing field and raise no change notification, so
            // bound views or tracking code are not told when Status changes.
            get
            {
                return this._Status;
            }
            set
            {
                this._Status = value;
            }
        }
        
        /// <summary>
        /// There are no comments for Property Count in the schema.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public int Count
        {
            // Plain field access like Status, so a caller that rebuilds counts must set Count
            // itself; nothing here recomputes it.
            get
            {
                return this._Count;
            }
            set
            {
                this._Count = value;
            }
        }
    }
    /// <summary>
    /// There are no comments for AnalyticDetailApprovalStatus in the schema.
    /// </summary>
    public class AnalyticDetailApprovalStatus
    {
        /// <summary>
        /// Approval status this row counts. ApprovalStatus is used as Nullable elsewhere in this
        /// document, so it is a value type; here it is not nullable and starts at its default
        /// value.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        private EPRFODataService.Brinotro.Service.EPRF.Domain.PurchaseRequisitionForms.ApprovalStatus _ApprovalStatus;
        
        /// <summary>
        /// Count paired with the approval status. Defaults to 0 and is never checked or clamped by
        /// this class.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        private int _Count;
        
        /// <summary>
        /// Create a new AnalyticDetailApprovalStatus object.
        /// </summary>
        /// <param name="approvalStatus">Initial value of ApprovalStatus.</param>
        /// <param name="count">Initial value of Count.</param>
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public static AnalyticDetailApprovalStatus CreateAnalyticDetailApprovalStatus(EPRFODataService.Brinotro.Service.EPRF.Domain.PurchaseRequisitionForms.ApprovalStatus approvalStatus, int count)
        {
            // Sets both members through their properties and returns the new object. Calling it
            // with status A and count 0 still gives a valid row whose Count is 0, since zero is
            // not rejected.
            AnalyticDetailApprovalStatus analyticDetailApprovalStatus = new AnalyticDetailApprovalStatus();
            analyticDetailApprovalStatus.ApprovalStatus = approvalStatus;
            analyticDetailApprovalStatus.Count = count;
            return analyticDetailApprovalStatus;
        }
        /// <summary>
        /// There are no comments for Property ApprovalStatus in the schema.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public EPRFODataService.Brinotro.Service.EPRF.Domain.PurchaseRequisitionForms.ApprovalStatus ApprovalStatus
        {
            // Returns whatever was last assigned, including the type's default value if the
            // factory was never used.
            get
            {
                return this._ApprovalStatus;
            }
            set
            {
                this._ApprovalStatus = value;
            }
        }
        
        /// <summary>
        /// There are no comments for Property Count in the schema.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public int Count
        {
            // No validation in either direction, so a maintainer adding range checks must add them
            // here; the factory goes through this setter too.
            get
            {
                return this._Count;
            }
            set
            {
                this._Count = value;
            }
        }
    }
    /// <summary>
    /// There are no comments for DailyPurchaseRequisitionForm in the schema.
    /// </summary>
    public class DailyPurchaseRequisitionForm : IPurchaseRequisitionFormAnalyticDetail
    {
        /// <summary>
        /// Day this analytics row describes. Its type is the OData Edm Date, a date without a time
        /// of day, so no time zone shift applies when it is sent or read.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        private Microsoft.OData.Edm.Date _Date;
        
        /// <summary>
        /// First of three AnalyticDetail references. All three start as null and only Date is
        /// filled by the factory, so readers must handle missing details.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        private AnalyticDetail _CreatedDetail;
        
        /// <summary>
        /// Second detail reference, held apart from CreatedDetail and TargetDeliveryDetail; nothing
        /// here links or derives one from another.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        private AnalyticDetail _RequiredDetail;
        
        /// <summary>
        /// Third detail reference, also null until assigned.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        private AnalyticDetail _TargetDeliveryDetail;
        
        /// <summary>
        /// Create a new DailyPurchaseRequisitionForm object.
        /// </summary>
        /// <param name="date">Initial value of Date.</param>
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public static DailyPurchaseRequisitionForm CreateDailyPurchaseRequisitionForm(Microsoft.OData.Edm.Date date)
        {
            // Sets only Date; CreatedDetail, RequiredDetail and TargetDeliveryDetail stay null on
            // the returned object until the caller assigns them.
            DailyPurchaseRequisitionForm dailyPurchaseRequisitionForm = new DailyPurchaseRequisitionForm();
            dailyPurchaseRequisitionForm.Date = date;
            return dailyPurchaseRequisitionForm;
        }
        /// <summary>
        /// There are no comments for Property Date in the schema.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public Microsoft.OData.Edm.Date Date
        {
            // Date is a value type, so reading it returns a copy and there is no null case to
            // handle.
            get
            {
                return this._Date;
            }
            set
            {
                this._Date = value;
            }
        }
        
        /// <summary>
        /// There are no comments for Property CreatedDetail in the schema.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public AnalyticDetail CreatedDetail
        {
            // Returns the stored reference or null; callers reading nested values need a null
            // check when the factory was the only initializer.
            get
            {
                return this._CreatedDetail;
            }
            set
            {
                this._CreatedDetail = value;
            }
        }
        
        /// <summary>
        /// There are no comments for Property RequiredDetail in the schema.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public AnalyticDetail RequiredDetail
        {
            // Same plain reference access as CreatedDetail, with null meaning nothing was
            // assigned.
            get
            {
                return this._RequiredDetail;
            }
            set
            {
                this._RequiredDetail = value;
            }
        }
        
        /// <summary>
        /// There are no comments for Property TargetDeliveryDetail in the schema.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public AnalyticDetail TargetDeliveryDetail
        {
            // Last of the three detail properties; like the others it stores the reference given
            // without copying it, so later changes to that object are visible here.
            get
            {
                return this._TargetDeliveryDetail;
            }
            set
            {
                this._TargetDeliveryDetail = value;
            }
        }
    }
    /// <summary>
    /// Class containing extension methods to address entities by key.
    /// </summary>
    public static class ExtensionMethods
    {
        /// <summary>
        /// Builds a single-entity query from name-value key pairs. Serializer.GetKeyString formats
        /// the dictionary as an OData key using the query's context, GetKeyPath appends that key to
        /// the query's path, and the result is wrapped with the same context. No request is sent
        /// until the returned query is executed, and the key names are not checked against the
        /// entity here.
        /// </summary>
        public static EPRFODataService.Brinotro.Service.EPRF.Domain.Analytics.YearlyPurchaseRequisitionFormSingle ByKey(this global::Microsoft.OData.Client.DataServiceQuery<EPRFODataService.Brinotro.Service.EPRF.Domain.Analytics.YearlyPurchaseRequisitionForm> _source, global::System.Collections.Generic.IDictionary<string, object> keys)
        {
            return new EPRFODataService.Brinotro.Service.EPRF.Domain.Analytics.YearlyPurchaseRequisitionFormSingle(_source.Context, _source.GetKeyPath(global::Microsoft.OData.Client.Serializer.GetKeyString(_source.Context, keys)));
        }
        
        /// <summary>
        /// Shortcut for the single-key case: it puts id into a one-entry dictionary under the name
        /// Id and then runs the same steps as the dictionary overload. For id 42 the dictionary is
        /// {Id: 42}, so the returned query addresses the yearly form whose key is 42.
        /// </summary>
        public static EPRFODataService.Brinotro.Service.EPRF.Domain.Analytics.YearlyPurchaseRequisitionFormSingle ByKey(this global::Microsoft.OData.Client.DataServiceQuery<EPRFODataService.Brinotro.Service.EPRF.Domain.Analytics.YearlyPurchaseRequisitionForm> _source, long id)
        {global::System.Collections.Generic.IDictionary<string, object> keys = new global::System.Collections.Generic.Dictionary<string, object>{{"Id", id}};
// Same construction as the dictionary overload, so passing id 42 here or {Id: 42} there yields the
// same path and context.
return new EPRFODataService.Brinotro.Service.EPRF.Domain.Analytics.YearlyPurchaseRequisitionFormSingle(_source.Context, _source.GetKeyPath(global::Microsoft.OData.Client.Serializer.GetKeyString(_source.Context, keys)));
        }
        
        /// <summary>
        /// Dictionary-key overload for the department variant. The steps match the yearly form
        /// overload, but the result is typed as YearlyDepartmentPurchaseRequisitionFormSingle and
        /// is based on the department set's query.
        /// </summary>
        public static EPRFODataService.Brinotro.Service.EPRF.Domain.Analytics.YearlyDepartmentPurchaseRequisitionFormSingle ByKey(this global::Microsoft.OData.Client.DataServiceQuery<EPRFODataService.Brinotro.Service.EPRF.Domain.Analytics.YearlyDepartmentPurchaseRequisitionForm> _source, global::System.Collections.Generic.IDictionary<string, object> keys)
        {
            return new EPRFODataService.Brinotro.Service.EPRF.Domain.Analytics.YearlyDepartmentPurchaseRequisitionFormSingle(_source.Context, _source.GetKeyPath(global::Microsoft.OData.Client.Serializer.GetKeyString(_source.Context, keys)));
        }
        
        /// <summary>
        /// Long-key shortcut for the department variant, again storing the value under the key name
        /// Id before formatting it.
        /// </summary>
        public static EPRFODataService.Brinotro.Service.EPRF.Domain.Analytics.YearlyDepartmentPurchaseRequisitionFormSingle ByKey(this global::Microsoft.OData.Client.DataServiceQuery<EPRFODataService.Brinotro.Service.EPRF.Domain.Analytics.YearlyDepartmentPurchaseRequisitionForm> _source, long id)
        {global::System.Collections.Generic.IDictionary<string, object> keys = new global::System.Collections.Generic.Dictionary<string, object>{{"Id", id}};
// The context passed on is the source query's own context, so the single-entity query runs against
// the same service and tracking state as the set it came from.
return new EPRFODataService.Brinotro.Service.EPRF.Domain.Analytics.YearlyDepartmentPurchaseRequisitionFormSingle(_source.Context, _source.GetKeyPath(global::Microsoft.OData.Client.Serializer.GetKeyString(_source.Context, keys)));
        }
    }
}

namespace EPRFODataService.Brinotro.Service.EPRF.Domain.PurchaseRequisitionForms
{
    #pragma warning disable 1591

    /// <summary>
    /// Query type for one PurchaseRequisitionForm. Its three constructors only forward to
    /// DataServiceQuerySingle, so it gives that entity a distinct query type without adding
    /// behavior.
    /// </summary>
    public class PurchaseRequisitionFormSingle : global::Microsoft.OData.Client.DataServiceQuerySingle<PurchaseRequisitionForm>
    {
        /// <summary>
        /// Takes the context the query runs in and a resource path naming one entity, such as a set
        /// path followed by a key segment.
        /// </summary>
        public PurchaseRequisitionFormSingle(global::Microsoft.OData.Client.DataServiceContext context, string path)
            : base(context, path) {}
        
        /// <summary>
        /// Passes isComposable to the base query unchanged; this class does not read or act on it.
        /// </summary>
        public PurchaseRequisitionFormSingle(global::Microsoft.OData.Client.DataServiceContext context, string path, bool isComposable)
            : base(context, path, isComposable) {}
        
        /// <summary>
        /// Wraps an existing single-entity query of the same element type, so a base-typed query
        /// can be handled as this type.
        /// </summary>
        public PurchaseRequisitionFormSingle(global::Microsoft.OData.Client.DataServiceQuerySingle<PurchaseRequisitionForm> query)
            : base(query) {}
    }
    /// <summary>
    /// There are no comments for PurchaseRequisitionForm in the schema.
    /// </summary>
    /// <KeyProperties>
    /// Id
    /// </KeyProperties>
    [global::Microsoft.OData.Client.KeyAttribute("Id")]
    public class PurchaseRequisitionForm : global::Microsoft.OData.Client.BaseEntityType
    {
        /// <summary>
        /// Key property named in the KeyAttribute on this class. An instance built with new has Id
        /// 0 until it is set or filled from a response.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        private long _Id;
        
        /// <summary>
        /// Required in the factory alongside Id; FieldOther next to it is a separate string that
        /// starts as null and is not tied to this value by any code here.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        private FieldType _Field;
        
        /// <summary>
        /// Free-text companion to Field; nothing in this class checks whether it is filled or empty
        /// for a given Field value.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        private string _FieldOther;
        
        /// <summary>
        /// Plain string with no length or null rules applied here.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        private string _Title;
        
        /// <summary>
        /// Stored as a string, so any numbering format is kept as given and not parsed or checked
        /// by this class.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        private string _RecordNumber;
        
        /// <summary>
        /// Only timestamp that is not nullable, so a form always carries a creation instant;
        /// CreatedDateTimeUI reads and writes through it.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        private global::System.DateTimeOffset _CreatedDateTime;
        
        /// <summary>
        /// Nullable: a form may have no required date. The UI property RequiredDateTimeUI converts
        /// it for display.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        private global::System.Nullable<global::System.DateTimeOffset> _RequiredDateTime;
        
        /// <summary>
        /// Nullable target delivery instant, mirrored by TargetDeliveryDateTimeUI.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        private global::System.Nullable<global::System.DateTimeOffset> _TargetDeliveryDateTime;
        
        /// <summary>
        /// Nullable; null means no notification time is recorded. LastNotificationTimeUI wraps it.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        private global::System.Nullable<global::System.DateTimeOffset> _LastNotificationTime;
        
        /// <summary>
        /// Plain string values; none of these identity strings are validated or formatted here.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        private string _CreatedBy;
        
        /// <summary>
        /// Stored as given; the class does not check address format.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        private string _OriginatorEmail;
        
        /// <summary>
        /// Set independently of UpdatedAt; nothing here updates the two together.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        private string _LastActionBy;
        
        /// <summary>
        /// Nullable update instant, exposed for display through UpdatedAtUI.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        private global::System.Nullable<global::System.DateTimeOffset> _UpdatedAt;
        
        /// <summary>
        /// Free text of any length; empty and null are both accepted.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        private string _Justification;
        
        /// <summary>
        /// Plain string stored without checks.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        private string _AuthorPosition;
        
        /// <summary>
        /// Nullable completion instant. It is not set automatically when MaximoPurchaseOrderStatus
        /// changes; both are set separately.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        private global::System.Nullable<global::System.DateTimeOffset> _MaximoPurchaseOrderStatusCompleteTime;
        
        /// <summary>
        /// Nullable so a form can have no MaximoStatus at all, unlike the analytics row, which
        /// always holds one.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        private global::System.Nullable<MaximoStatus> _MaximoPurchaseOrderStatus;
        
        /// <summary>
        /// Required in the factory, and independent of ApprovalStatus below, which may be null.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        private Status _Status;
        
        /// <summary>
        /// Nullable: null means no approval status is recorded, which differs from any actual
        /// ApprovalStatus value.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        private global::System.Nullable<ApprovalStatus> _ApprovalStatus;
        
        /// <summary>
        /// Required in the factory; no code here moves it forward or ties it to Status.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        private PurchaseRequisitionFormStep _CurrentStep;
        
        /// <summary>
        /// Reference to the grouped detail record; the factory leaves it null, so code reading
        /// Items or Attachments through it must check for null first.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        private PurchaseRequisitionFormDetail _PurchaseRequisitionFormDetail;
        
        /// <summary>
        /// Starts as an empty collection so codes can be added without a null check; assigning null
        /// through the setter removes that guarantee.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        private global::System.Collections.ObjectModel.Collection<string> _DepartmentCodes = new global::System.Collections.ObjectModel.Collection<string>();
        
        /// <summary>
        /// Stored flag. Nothing in this class derives it from RequiredDateTime or the current time,
        /// so it keeps whatever value was last set or received.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        private bool _IsExceedRequiredDate;
        
        /// <summary>
        /// Stored flag, not computed from LastItemReceivedDateTime; the two can disagree if only
        /// one is updated.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        private bool _ItemsReceived;
        
        /// <summary>
        /// Nullable; null means no receipt time is recorded.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        private global::System.Nullable<global::System.DateTimeOffset> _LastItemReceivedDateTime;
        
        /// <summary>
        /// Required in the factory and kept as a plain long with no handling beyond the property.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        private long _xmin;
        
        /// <summary>
        /// Create a new PurchaseRequisitionForm object.
        /// </summary>
        /// <param name="ID">Initial value of Id.</param>
        /// <param name="field">Initial value of Field.</param>
        /// <param name="createdDateTime">Initial value of CreatedDateTime.</param>
        /// <param name="status">Initial value of Status.</param>
        /// <param name="currentStep">Initial value of CurrentStep.</param>
        /// <param name="isExceedRequiredDate">Initial value of IsExceedRequiredDate.</param>
        /// <param name="itemsReceived">Initial value of ItemsReceived.</param>
        /// <param name="xmin">Initial value of xmin.</param>
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public static PurchaseRequisitionForm CreatePurchaseRequisitionForm(long ID, FieldType field, global::System.DateTimeOffset createdDateTime, Status status, PurchaseRequisitionFormStep currentStep, bool isExceedRequiredDate, bool itemsReceived, long xmin)
        {
            // Fills the eight members passed in and leaves the rest at their defaults: strings,
            // nullable timestamps, ApprovalStatus, MaximoPurchaseOrderStatus and
            // PurchaseRequisitionFormDetail are null, and DepartmentCodes is an empty collection.
            PurchaseRequisitionForm purchaseRequisitionForm = new PurchaseRequisitionForm();
            purchaseRequisitionForm.Id = ID;
            purchaseRequisitionForm.Field = field;
            purchaseRequisitionForm.CreatedDateTime = createdDateTime;
            purchaseRequisitionForm.Status = status;
            purchaseRequisitionForm.CurrentStep = currentStep;
            purchaseRequisitionForm.IsExceedRequiredDate = isExceedRequiredDate;
            purchaseRequisitionForm.ItemsReceived = itemsReceived;
            purchaseRequisitionForm.xmin = xmin;
            return purchaseRequisitionForm;
        }
        /// <summary>
        /// There are no comments for Property Id in the schema.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public long Id
        {
            // Plain access to the key. Changing it alters which Id this object reports, and the
            // class does nothing else in response.
            get
            {
                return this._Id;
            }
            set
            {
                this._Id = value;
            }
        }
        
        /// <summary>
        /// There are no comments for Property Field in the schema.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public FieldType Field
        {
            // Returns the stored value; the setter replaces it with no check against FieldOther.
            get
            {
                return this._Field;
            }
            set
            {
                this._Field = value;
            }
        }
        
        /// <summary>
        /// There are no comments for Property FieldOther in the schema.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public string FieldOther
        {
            // May return null when no text was set.
            get
            {
                return this._FieldOther;
            }
            set
            {
                this._FieldOther = value;
            }
        }
        
        /// <summary>
        /// There are no comments for Property Title in the schema.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public string Title
        {
            // Returns the stored reference as is; no trimming or defaulting.
            get
            {
                return this._Title;
            }
            set
            {
                this._Title = value;
            }
        }
        
        /// <summary>
        /// There are no comments for Property RecordNumber in the schema.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public string RecordNumber
        {
            // Plain string access with no parsing.
            get
            {
                return this._RecordNumber;
            }
            set
            {
                this._RecordNumber = value;
            }
        }
        
        /// <summary>
        /// There are no comments for Property CreatedDateTime in the schema.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public global::System.DateTimeOffset CreatedDateTime
        {
            // Underlying value behind CreatedDateTimeUI, and the one the OData client sends.
            get
            {
                return this._CreatedDateTime;
            }
            set
            {
                this._CreatedDateTime = value;
            }
        }
        
        /// <summary>
        /// There are no comments for Property RequiredDateTime in the schema.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public global::System.Nullable<global::System.DateTimeOffset> RequiredDateTime
        {
            // Raw nullable value; RequiredDateTimeUI is its converted view.
            get
            {
                return this._RequiredDateTime;
            }
            set
            {
                this._RequiredDateTime = value;
            }
        }
        
        /// <summary>
        /// There are no comments for Property TargetDeliveryDateTime in the schema.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public global::System.Nullable<global::System.DateTimeOffset> TargetDeliveryDateTime
        {
            // Raw nullable value behind TargetDeliveryDateTimeUI.
            get
            {
                return this._TargetDeliveryDateTime;
            }
            set
            {
                this._TargetDeliveryDateTime = value;
            }
        }
        
        /// <summary>
        /// There are no comments for Property LastNotificationTime in the schema.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public global::System.Nullable<global::System.DateTimeOffset> LastNotificationTime
        {
            // Raw nullable value behind LastNotificationTimeUI.
            get
            {
                return this._LastNotificationTime;
            }
            set
            {
                this._LastNotificationTime = value;
            }
        }
        
        /// <summary>
        /// There are no comments for Property CreatedBy in the schema.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public string CreatedBy
        {
            // Plain string access.
            get
            {
                return this._CreatedBy;
            }
            set
            {
                this._CreatedBy = value;
            }
        }
        
        /// <summary>
        /// There are no comments for Property OriginatorEmail in the schema.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public string OriginatorEmail
        {
            // Plain string access with no format checks.
            get
            {
                return this._OriginatorEmail;
            }
            set
            {
                this._OriginatorEmail = value;
            }
        }
        
        /// <summary>
        /// There are no comments for Property LastActionBy in the schema.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public string LastActionBy
        {
            // Plain string access.
            get
            {
                return this._LastActionBy;
            }
            set
            {
                this._LastActionBy = value;
            }
        }
        
        /// <summary>
        /// There are no comments for Property UpdatedAt in the schema.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public global::System.Nullable<global::System.DateTimeOffset> UpdatedAt
        {
            // Raw nullable value behind UpdatedAtUI.
            get
            {
                return this._UpdatedAt;
            }
            set
            {
                this._UpdatedAt = value;
            }
        }
        
        /// <summary>
        /// There are no comments for Property Justification in the schema.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public string Justification
        {
            // Plain string access.
            get
            {
                return this._Justification;
            }
            set
            {
                this._Justification = value;
            }
        }
        
        /// <summary>
        /// There are no comments for Property AuthorPosition in the schema.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public string AuthorPosition
        {
            // Plain string access.
            get
            {
                return this._AuthorPosition;
            }
            set
            {
                this._AuthorPosition = value;
            }
        }
        
        /// <summary>
        /// There are no comments for Property MaximoPurchaseOrderStatusCompleteTime in the schema.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public global::System.Nullable<global::System.DateTimeOffset> MaximoPurchaseOrderStatusCompleteTime
        {
            // Raw nullable value behind MaximoPurchaseOrderStatusCompleteTimeUI.
            get
            {
                return this._MaximoPurchaseOrderStatusCompleteTime;
            }
            set
            {
                this._MaximoPurchaseOrderStatusCompleteTime = value;
            }
        }
        
        /// <summary>
        /// There are no comments for Property MaximoPurchaseOrderStatus in the schema.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public global::System.Nullable<MaximoStatus> MaximoPurchaseOrderStatus
        {
            // Returns null when no MaximoStatus is recorded, so callers must test HasValue before
            // reading Value.
            get
            {
                return this._MaximoPurchaseOrderStatus;
            }
            set
            {
                this._MaximoPurchaseOrderStatus = value;
            }
        }
        
        /// <summary>
        /// There are no comments for Property Status in the schema.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public Status Status
        {
            // Non-nullable, so it always has a value, even on an instance built with new.
            get
            {
                return this._Status;
            }
            set
            {
                this._Status = value;
            }
        }
        
        /// <summary>
        /// There are no comments for Property ApprovalStatus in the schema.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public global::System.Nullable<ApprovalStatus> ApprovalStatus
        {
            // Returns null when no approval status is recorded; compare against HasValue rather
            // than a default value.
            get
            {
                return this._ApprovalStatus;
            }
            set
            {
                this._ApprovalStatus = value;
            }
        }
        
        /// <summary>
        /// There are no comments for Property CurrentStep in the schema.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public PurchaseRequisitionFormStep CurrentStep
        {
            // Always has a value. The factory requires it, and the setter accepts any value with
            // no step-order checks.
            get
            {
                return this._CurrentStep;
            }
            set
            {
                this._CurrentStep = value;
            }
        }
        
        /// <summary>
        /// There are no comments for Property PurchaseRequisitionFormDetail in the schema.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public PurchaseRequisitionFormDetail PurchaseRequisitionFormDetail
        {
            // May be null; see the field comment before reading nested members.
            get
            {
                return this._PurchaseRequisitionFormDetail;
            }
            set
            {
                this._PurchaseRequisitionFormDetail = value;
            }
        }
        
        /// <summary>
        /// There are no comments for Property DepartmentCodes in the schema.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public global::System.Collections.ObjectModel.Collection<string> DepartmentCodes
        {
            // Returns the live collection, not a copy, so adding or removing codes through it
            // changes this form directly.
            get
            {
                return this._DepartmentCodes;
            }
            set
            {
                this._DepartmentCodes = value;
            }
        }
        
        /// <summary>
        /// There are no comments for Property IsExceedRequiredDate in the schema.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public bool IsExceedRequiredDate
        {
            // Returns the stored flag only.
            get
            {
                return this._IsExceedRequiredDate;
            }
            set
            {
                this._IsExceedRequiredDate = value;
            }
        }
        
        /// <summary>
        /// There are no comments for Property ItemsReceived in the schema.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public bool ItemsReceived
        {
            // Returns the stored flag only.
            get
            {
                return this._ItemsReceived;
            }
            set
            {
                this._ItemsReceived = value;
            }
        }
        
        /// <summary>
        /// There are no comments for Property LastItemReceivedDateTime in the schema.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public global::System.Nullable<global::System.DateTimeOffset> LastItemReceivedDateTime
        {
            // Raw nullable receipt time; there is no UI wrapper for it in this class.
            get
            {
                return this._LastItemReceivedDateTime;
            }
            set
            {
                this._LastItemReceivedDateTime = value;
            }
        }
        
        /// <summary>
        /// There are no comments for Property xmin in the schema.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public long xmin
        {
            // Plain access to the value given at creation or later.
            get
            {
                return this._xmin;
            }
            set
            {
                this._xmin = value;
            }
        }
        
        /// <summary>
        /// IgnoreClientProperty makes the OData client skip this property, so it is never sent to
        /// or read from the service. It is a view over CreatedDateTime, which is the value that
        /// actually travels.
        /// </summary>
        [global::Microsoft.OData.Client.IgnoreClientProperty]
        public global::System.DateTime CreatedDateTimeUI
        {
            get
            {
                // DateTimeOffset has no ToLocalDateTime instance method, so this call binds to the
                // extension namespace imported at the top of the file, and the conversion rules
                // live there.
                return this.CreatedDateTime.ToLocalDateTime();
            }
            set
            {
                // DateTime.ToUniversalTime treats Local and Unspecified kinds as local time and
                // converts them, and leaves Utc unchanged. The Utc result then converts implicitly
                // to a DateTimeOffset with offset zero, so 10:00 local time in a +02:00 zone is
                // stored as 08:00 +00:00.
                this.CreatedDateTime = value.ToUniversalTime();
            }
        }
        
        /// <summary>
        /// Excluded from the payload like CreatedDateTimeUI; it is the nullable view over
        /// RequiredDateTime.
        /// </summary>
        [global::Microsoft.OData.Client.IgnoreClientProperty]
        public global::System.Nullable<global::System.DateTime> RequiredDateTimeUI
        {
            get
            {
                // The receiver is a nullable DateTimeOffset, so this binds to an extension from
                // the imported namespace, and that extension decides what a null value becomes.
                return this.RequiredDateTime.ToLocalDateTime();
            }
            set
            {
                // Nullable DateTime has no ToUniversalTime of its own, so this setter also relies
                // on the imported extensions, including when the assigned value is null.
                this.RequiredDateTime = value.ToUniversalTime();
            }
        }
        
        /// <summary>
        /// Payload-excluded view over TargetDeliveryDateTime, following the same pattern as
        /// RequiredDateTimeUI.
        /// </summary>
        [global::Microsoft.OData.Client.IgnoreClientProperty]
        public global::System.Nullable<global::System.DateTime> TargetDeliveryDateTimeUI
        {
            get
            {
                // Same nullable conversion as RequiredDateTimeUI; keep the read and write
                // conversions matched so that writing a time and reading it back gives the same
                // local value.
                return this.TargetDeliveryDateTime.ToLocalDateTime();
            }
            set
            {
                // Writes the converted value back to TargetDeliveryDateTime, so that field changes
                // as soon as this property is set.
                this.TargetDeliveryDateTime = value.ToUniversalTime();
            }
        }
        
        /// <summary>
        /// Payload-excluded view over LastNotificationTime.
        /// </summary>
        [global::Microsoft.OData.Client.IgnoreClientProperty]
        public global::System.Nullable<global::System.DateTime> LastNotificationTimeUI
        {
            get
            {
                // Converts with the imported extension; a null LastNotificationTime is handled by
                // that extension, not here.
                return this.LastNotificationTime.ToLocalDateTime();
            }
            set
            {
                // Setting this replaces LastNotificationTime itself; there is no separate UI copy
                // to keep in sync.
                this.LastNotificationTime = value.ToUniversalTime();
            }
        }
        
        /// <summary>
        /// Payload-excluded view over MaximoPurchaseOrderStatusCompleteTime.
        /// </summary>
        [global::Microsoft.OData.Client.IgnoreClientProperty]
        public global::System.Nullable<global::System.DateTime> MaximoPurchaseOrderStatusCompleteTimeUI
        {
            get
            {
                // Reads through the imported extension; MaximoPurchaseOrderStatus is not
                // consulted.
                return this.MaximoPurchaseOrderStatusCompleteTime.ToLocalDateTime();
            }
            set
            {
                // Stores into MaximoPurchaseOrderStatusCompleteTime only;
                // MaximoPurchaseOrderStatus is left unchanged.
                this.MaximoPurchaseOrderStatusCompleteTime = value.ToUniversalTime();
            }
        }
        
        /// <summary>
        /// Payload-excluded view over UpdatedAt. LastItemReceivedDateTime has no such wrapper, so
        /// it stays in its raw form.
        /// </summary>
        [global::Microsoft.OData.Client.IgnoreClientProperty]
        public global::System.Nullable<global::System.DateTime> UpdatedAtUI
        {
            get
            {
                // Converted through the imported extension like the other nullable UI views.
                return this.UpdatedAt.ToLocalDateTime();
            }
            set
            {
                // Assigning here is the same as setting UpdatedAt after conversion; nothing
                // updates LastActionBy with it.
                this.UpdatedAt = value.ToUniversalTime();
            }
        }
    }
    /// <summary>
    /// There are no comments for PurchaseRequisitionFormDetail in the schema.
    /// </summary>
    public class PurchaseRequisitionFormDetail
    {
        /// <summary>
        /// Starts as an empty collection, as does _Items, so a new detail can be filled by adding
        /// to them; the single-valued stage members below start as null.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        private global::System.Collections.ObjectModel.Collection<EPRFODataService.Brinotro.Service.EPRF.Domain.Attachments.Attachment> _Attachments = new global::System.Collections.ObjectModel.Collection<EPRFODataService.Brinotro.Service.EPRF.Domain.Attachments.Attachment>();
        
        /// <summary>
        /// Empty on creation; items are held in insertion order by the Collection type.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        private global::System.Collections.ObjectModel.Collection<Item> _Items = new global::System.Collections.ObjectModel.Collection<Item>();
        
        /// <summary>
        /// Each stage record below is a separate reference that stays null until assigned. This
        /// class neither requires them nor enforces any order among them.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        private EPRFODataService.Brinotro.Service.EPRF.Domain.Endorsements.Endorsement _Endorsement;
        
        /// <summary>
        /// Null until assigned, independent of Endorsement.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        private EPRFODataService.Brinotro.Service.EPRF.Domain.OperationEngineerEvaluations.OperationEngineerEvaluation _OperationEngineerEvaluation;
        
        /// <summary>
        /// Null until assigned.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        private EPRFODataService.Brinotro.Service.EPRF.Domain.OperationManagerApprovals.OperationManagerApproval _OperationManagerApproval;
        
        /// <summary>
        /// Null until assigned.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        private EPRFODataService.Brinotro.Service.EPRF.Domain.FocalPersonWorkProcesses.FocalPersonWorkProcess _FocalPersonWorkProcess;
        
        /// <summary>
        /// Null until assigned.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        private EPRFODataService.Brinotro.Service.EPRF.Domain.CommunicationAndImplementations.CommunicationAndImplementation _CommunicationAndImplementation;
        
        /// <summary>
        /// Null until assigned; setting it does not change the parent form's Status or
        /// ApprovalStatus.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        private EPRFODataService.Brinotro.Service.EPRF.Domain.FormCancellationDetails.FormCancellationDetail _FormCancellationDetail;
        
        /// <summary>
        /// There are no comments for Property Attachments in the schema.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public global::System.Collections.ObjectModel.Collection<EPRFODataService.Brinotro.Service.EPRF.Domain.Attachments.Attachment> Attachments
        {
            // Returns the live collection, so changes through it affect this detail directly; the
            // setter may replace it with null.
            get
            {
                return this._Attachments;
            }
            set
            {
                this._Attachments = value;
            }
        }
        
        /// <summary>
        /// There are no comments for Property Items in the schema.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public global::System.Collections.ObjectModel.Collection<Item> Items
        {
            // Live collection, like Attachments; an empty collection means no items, while null
            // means the setter was given null.
            get
            {
                return this._Items;
            }
            set
            {
                this._Items = value;
            }
        }
        
        /// <summary>
        /// There are no comments for Property Endorsement in the schema.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public EPRFODataService.Brinotro.Service.EPRF.Domain.Endorsements.Endorsement Endorsement
        {
            // Returns the stored reference or null.
            get
            {
                return this._Endorsement;
            }
            set
            {
                this._Endorsement = value;
            }
        }
        
        /// <summary>
        /// There are no comments for Property OperationEngineerEvaluation in the schema.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public EPRFODataService.Brinotro.Service.EPRF.Domain.OperationEngineerEvaluations.OperationEngineerEvaluation OperationEngineerEvaluation
        {
            // Returns the stored reference or null.
            get
            {
                return this._OperationEngineerEvaluation;
            }
            set
            {
                this._OperationEngineerEvaluation = value;
            }
        }
        
        /// <summary>
        /// There are no comments for Property OperationManagerApproval in the schema.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public EPRFODataService.Brinotro.Service.EPRF.Domain.OperationManagerApprovals.OperationManagerApproval OperationManagerApproval
        {
            // Returns the stored reference or null.
            get
            {
                return this._OperationManagerApproval;
            }
            set
            {
                this._OperationManagerApproval = value;
            }
        }
        
        /// <summary>
        /// There are no comments for Property FocalPersonWorkProcess in the schema.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public EPRFODataService.Brinotro.Service.EPRF.Domain.FocalPersonWorkProcesses.FocalPersonWorkProcess FocalPersonWorkProcess
        {
            // Returns the stored reference or null.
            get
            {
                return this._FocalPersonWorkProcess;
            }
            set
            {
                this._FocalPersonWorkProcess = value;
            }
        }
        
        /// <summary>
        /// There are no comments for Property CommunicationAndImplementation in the schema.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public EPRFODataService.Brinotro.Service.EPRF.Domain.CommunicationAndImplementations.CommunicationAndImplementation CommunicationAndImplementation
        {
            // Returns the stored reference or null.
            get
            {
                return this._CommunicationAndImplementation;
            }
            set
            {
                this._CommunicationAndImplementation = value;
            }
        }
        
        /// <summary>
        /// There are no comments for Property FormCancellationDetail in the schema.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public EPRFODataService.Brinotro.Service.EPRF.Domain.FormCancellationDetails.FormCancellationDetail FormCancellationDetail
        {
            // Returns the stored reference or null; callers must check it before reading
            // cancellation fields.
            get
            {
                return this._FormCancellationDetail;
            }
            set
            {
                this._FormCancellationDetail = value;
            }
        }
    }
}
