/*
 * Gives the application a typed OData version 4 client for a purchase requisition form service,
 * covering eight entity sets: the forms, yearly, monthly and daily analytics, and designated
 * approver configuration. The constructor wires everything together. It installs two name mappers
 * that translate between server schema namespaces and the client's EPRFODataService namespaces,
 * and it points the JSON format at a model parsed once from an embedded CSDL document. Query
 * properties lazily create and cache one query root per entity set for each Container instance.
 * The AddTo methods queue new entities on the context until SaveChanges sends them.
 */
namespace EPRFODataService.Default {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Linq;
    using EPRFODataService.Brinotro.Service.EPRF.Analytics;
    using EPRFODataService.Brinotro.Service.EPRF.Domain.Analytics;
    using EPRFODataService.Brinotro.Service.EPRF.Domain.Approvals;
    using EPRFODataService.Brinotro.Service.EPRF.Domain.PurchaseRequisitionForms;
    
    /// <summary>
    /// There are no comments for Container in the schema.
    /// </summary>
    public class Container : global::Microsoft.OData.Client.DataServiceContext {
        /// <summary>
        /// Caches the root query for the PurchaseRequisitionForm entity set. It stays null until
        /// the property getter first runs, and the getter then keeps that same instance for the
        /// rest of this Container's life.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        private global::Microsoft.OData.Client.DataServiceQuery<EPRFODataService.Brinotro.Service.EPRF.Domain.PurchaseRequisitionForms.PurchaseRequisitionForm> _PurchaseRequisitionForm;
        /// <summary>
        /// Cached root query for the YearlyPurchaseRequisitionForm set. It is null until first read
        /// through its property.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        private global::Microsoft.OData.Client.DataServiceQuery<EPRFODataService.Brinotro.Service.EPRF.Domain.Analytics.YearlyPurchaseRequisitionForm> _YearlyPurchaseRequisitionForm;
        /// <summary>
        /// Cached root query for the DailyPurchaseRequisitionFormView set. It is filled on first
        /// access and reused afterwards.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        private global::Microsoft.OData.Client.DataServiceQuery<EPRFODataService.Brinotro.Service.EPRF.Analytics.DailyPurchaseRequisitionFormView> _DailyPurchaseRequisitionFormView;
        /// <summary>
        /// Cached root query for the MonthlyPurchaseRequisitionFormView set, created lazily by its
        /// getter.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        private global::Microsoft.OData.Client.DataServiceQuery<EPRFODataService.Brinotro.Service.EPRF.Analytics.MonthlyPurchaseRequisitionFormView> _MonthlyPurchaseRequisitionFormView;
        /// <summary>
        /// Cached root query for the DailyDepartmentPurchaseRequisitionFormView set, created lazily
        /// by its getter.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        private global::Microsoft.OData.Client.DataServiceQuery<EPRFODataService.Brinotro.Service.EPRF.Analytics.DailyDepartmentPurchaseRequisitionFormView> _DailyDepartmentPurchaseRequisitionFormView;
        /// <summary>
        /// Cached root query for the MonthlyDepartmentPurchaseRequisitionFormView set, created
        /// lazily by its getter.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        private global::Microsoft.OData.Client.DataServiceQuery<EPRFODataService.Brinotro.Service.EPRF.Analytics.MonthlyDepartmentPurchaseRequisitionFormView> _MonthlyDepartmentPurchaseRequisitionFormView;
        /// <summary>
        /// Cached root query for the YearlyDepartmentPurchaseRequisitionForm set, created lazily by
        /// its getter.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        private global::Microsoft.OData.Client.DataServiceQuery<EPRFODataService.Brinotro.Service.EPRF.Domain.Analytics.YearlyDepartmentPurchaseRequisitionForm> _YearlyDepartmentPurchaseRequisitionForm;
        /// <summary>
        /// Cached root query for the DesignatedApproverConfiguration set. Like the other seven
        /// caches, it belongs to this instance, not to the class.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        private global::Microsoft.OData.Client.DataServiceQuery<EPRFODataService.Brinotro.Service.EPRF.Domain.Approvals.DesignatedApproverConfiguration> _DesignatedApproverConfiguration;
        /// <summary>
        /// Initialize a new Container object.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public Container(global::System.Uri serviceRoot) : 
                base(serviceRoot, global::Microsoft.OData.Client.ODataProtocolVersion.V4) {
            // Reading a payload makes the context call ResolveTypeFromName with the server's
            // qualified type name to pick the client class it materializes. Without this hook,
            // server names would not line up with the EPRFODataService namespaces the client
            // classes live in.
            this.ResolveName = new global::System.Func<global::System.Type, string>(this.ResolveNameFromType);
            // When the context writes a client entity, ResolveNameFromType supplies the server's
            // qualified type name. This mapping is the inverse of the one installed on the line
            // above, so both methods must list the same namespace pairs.
            this.ResolveType = new global::System.Func<string, global::System.Type>(this.ResolveTypeFromName);
            // Supplies the parsed service model without fetching metadata from the server.
            // GetInstance returns one shared model, so every Container reuses the same parse
            // result. This assignment must come before UseJson below, because the parameterless
            // UseJson takes its model from LoadServiceModel.
            this.Format.LoadServiceModel = EPRFODataService.Default.Container.GeneratedEdmModel.GetInstance;
            // Switches the wire format to JSON. This parameterless overload reads LoadServiceModel
            // as it runs, so moving it above the previous line would leave it without a model to
            // use.
            this.Format.UseJson();
        }
        /// <summary>
        /// Since the namespace configured for this service reference
        /// in Visual Studio is different from the one indicated in the
        /// server schema, use type-mappers to map between the two.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        protected global::System.Type ResolveTypeFromName(string typeName) {
            // Each DefaultResolveType call checks whether the incoming name begins with the given
            // server namespace. If it does, it replaces that namespace with the client one and
            // looks up a client type of that name, returning null when the prefix differs or no
            // such type exists. The twelve pairs below match the twelve schemas in the embedded
            // Edmx, and each server namespace maps to itself prefixed with EPRFODataService.
            global::System.Type resolvedType = this.DefaultResolveType(typeName, "Brinotro.Service.EPRF.Domain.CommunicationAndImplementations", "EPRFODataService.Brinotro.Service.EPRF.Domain.CommunicationAndImplementations");
            if ((resolvedType != null)) {
                return resolvedType;
            }
            // Reached only when the previous namespace pair found nothing. It tries the same
            // prefix swap for the operation engineer evaluation namespace.
            resolvedType = this.DefaultResolveType(typeName, "Brinotro.Service.EPRF.Domain.OperationEngineerEvaluations", "EPRFODataService.Brinotro.Service.EPRF.Domain.OperationEngineerEvaluations");
            if ((resolvedType != null)) {
                return resolvedType;
            }
            // Tries the operation manager approvals namespace next. Each check returns as soon as
            // it gets a non-null type, so the first matching pair wins.
            resolvedType = this.DefaultResolveType(typeName, "Brinotro.Service.EPRF.Domain.OperationManagerApprovals", "EPRFODataService.Brinotro.Service.EPRF.Domain.OperationManagerApprovals");
            if ((resolvedType != null)) {
                return resolvedType;
            }
            // Tries the focal person work processes namespace.
            resolvedType = this.DefaultResolveType(typeName, "Brinotro.Service.EPRF.Domain.FocalPersonWorkProcesses", "EPRFODataService.Brinotro.Service.EPRF.Domain.FocalPersonWorkProcesses");
            if ((resolvedType != null)) {
                return resolvedType;
            }
            // Tries the purchase requisition forms namespace, which holds the main entity and its
            // item, person and enum types.
            resolvedType = this.DefaultResolveType(typeName, "Brinotro.Service.EPRF.Domain.PurchaseRequisitionForms", "EPRFODataService.Brinotro.Service.EPRF.Domain.PurchaseRequisitionForms");
            if ((resolvedType != null)) {
                return resolvedType;
            }
            // Tries the form cancellation details namespace.
            resolvedType = this.DefaultResolveType(typeName, "Brinotro.Service.EPRF.Domain.FormCancellationDetails", "EPRFODataService.Brinotro.Service.EPRF.Domain.FormCancellationDetails");
            if ((resolvedType != null)) {
                return resolvedType;
            }
            // Tries the endorsements namespace.
            resolvedType = this.DefaultResolveType(typeName, "Brinotro.Service.EPRF.Domain.Endorsements", "EPRFODataService.Brinotro.Service.EPRF.Domain.Endorsements");
            if ((resolvedType != null)) {
                return resolvedType;
            }
            // Tries the attachments namespace.
            resolvedType = this.DefaultResolveType(typeName, "Brinotro.Service.EPRF.Domain.Attachments", "EPRFODataService.Brinotro.Service.EPRF.Domain.Attachments");
            if ((resolvedType != null)) {
                return resolvedType;
            }
            // Tries Domain.Analytics, which holds the yearly entities and the shared
            // AnalyticDetail complex types. It is a different namespace from the plain Analytics
            // one checked two steps later, and the two are kept apart by their full prefixes.
            resolvedType = this.DefaultResolveType(typeName, "Brinotro.Service.EPRF.Domain.Analytics", "EPRFODataService.Brinotro.Service.EPRF.Domain.Analytics");
            if ((resolvedType != null)) {
                return resolvedType;
            }
            // Tries the approvals namespace. For example, a server name ending in
            // Domain.Approvals.DesignatedApproverConfiguration fails the first nine checks and
            // resolves here to the client class of the same name under EPRFODataService.
            resolvedType = this.DefaultResolveType(typeName, "Brinotro.Service.EPRF.Domain.Approvals", "EPRFODataService.Brinotro.Service.EPRF.Domain.Approvals");
            if ((resolvedType != null)) {
                return resolvedType;
            }
            // Tries the plain Analytics namespace, which holds the four daily and monthly view
            // entity types. A name such as ...EPRF.Analytics.DailyPurchaseRequisitionFormView does
            // not begin with the ...EPRF.Domain.Analytics prefix tried earlier, so it falls
            // through to this check.
            resolvedType = this.DefaultResolveType(typeName, "Brinotro.Service.EPRF.Analytics", "EPRFODataService.Brinotro.Service.EPRF.Analytics");
            if ((resolvedType != null)) {
                return resolvedType;
            }
            // Tries the Default namespace, which in the Edmx holds only the entity container named
            // Container.
            resolvedType = this.DefaultResolveType(typeName, "Default", "EPRFODataService.Default");
            if ((resolvedType != null)) {
                return resolvedType;
            }
            // Null means none of the twelve server namespaces produced a client type. This
            // happens, for instance, when a server name carries a namespace absent from this list
            // or names a class the client does not define.
            return null;
        }
        /// <summary>
        /// Since the namespace configured for this service reference
        /// in Visual Studio is different from the one indicated in the
        /// server schema, use type-mappers to map between the two.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        protected string ResolveNameFromType(global::System.Type clientType) {
            // Uses an ordinal, exact comparison of the whole namespace, so a type in a nested
            // namespace below one of these does not match and falls through to the FullName
            // fallback at the end. For each match, the server name is the short type name under
            // the namespace without its leading EPRFODataService segment.
            if (clientType.Namespace.Equals("EPRFODataService.Brinotro.Service.EPRF.Domain.CommunicationAndImplementations", global::System.StringComparison.Ordinal)) {
                return ("Brinotro.Service.EPRF.Domain.CommunicationAndImplementations." + clientType.Name);
            }
            // Operation engineer evaluations types map to the server namespace of the same name
            // without the EPRFODataService prefix.
            if (clientType.Namespace.Equals("EPRFODataService.Brinotro.Service.EPRF.Domain.OperationEngineerEvaluations", global::System.StringComparison.Ordinal)) {
                return ("Brinotro.Service.EPRF.Domain.OperationEngineerEvaluations." + clientType.Name);
            }
            // Operation manager approvals types map the same way.
            if (clientType.Namespace.Equals("EPRFODataService.Brinotro.Service.EPRF.Domain.OperationManagerApprovals", global::System.StringComparison.Ordinal)) {
                return ("Brinotro.Service.EPRF.Domain.OperationManagerApprovals." + clientType.Name);
            }
            // Focal person work process types map the same way.
            if (clientType.Namespace.Equals("EPRFODataService.Brinotro.Service.EPRF.Domain.FocalPersonWorkProcesses", global::System.StringComparison.Ordinal)) {
                return ("Brinotro.Service.EPRF.Domain.FocalPersonWorkProcesses." + clientType.Name);
            }
            // Purchase requisition form types map the same way. For example, the client
            // PurchaseRequisitionForm class becomes the server's
            // ...Domain.PurchaseRequisitionForms.PurchaseRequisitionForm.
            if (clientType.Namespace.Equals("EPRFODataService.Brinotro.Service.EPRF.Domain.PurchaseRequisitionForms", global::System.StringComparison.Ordinal)) {
                return ("Brinotro.Service.EPRF.Domain.PurchaseRequisitionForms." + clientType.Name);
            }
            // Form cancellation detail types map the same way.
            if (clientType.Namespace.Equals("EPRFODataService.Brinotro.Service.EPRF.Domain.FormCancellationDetails", global::System.StringComparison.Ordinal)) {
                return ("Brinotro.Service.EPRF.Domain.FormCancellationDetails." + clientType.Name);
            }
            // Endorsement types map the same way.
            if (clientType.Namespace.Equals("EPRFODataService.Brinotro.Service.EPRF.Domain.Endorsements", global::System.StringComparison.Ordinal)) {
                return ("Brinotro.Service.EPRF.Domain.Endorsements." + clientType.Name);
            }
            // Attachment types map the same way.
            if (clientType.Namespace.Equals("EPRFODataService.Brinotro.Service.EPRF.Domain.Attachments", global::System.StringComparison.Ordinal)) {
                return ("Brinotro.Service.EPRF.Domain.Attachments." + clientType.Name);
            }
            // Domain.Analytics types map the same way. This branch needs an exact namespace match,
            // so it never captures types from the plain Analytics namespace handled two branches
            // below.
            if (clientType.Namespace.Equals("EPRFODataService.Brinotro.Service.EPRF.Domain.Analytics", global::System.StringComparison.Ordinal)) {
                return ("Brinotro.Service.EPRF.Domain.Analytics." + clientType.Name);
            }
            // Approval types map the same way. For example, DesignatedApproverConfiguration in
            // EPRFODataService...Domain.Approvals is sent as
            // ...Domain.Approvals.DesignatedApproverConfiguration.
            if (clientType.Namespace.Equals("EPRFODataService.Brinotro.Service.EPRF.Domain.Approvals", global::System.StringComparison.Ordinal)) {
                return ("Brinotro.Service.EPRF.Domain.Approvals." + clientType.Name);
            }
            // Types in the plain Analytics namespace, the daily and monthly views, map the same
            // way.
            if (clientType.Namespace.Equals("EPRFODataService.Brinotro.Service.EPRF.Analytics", global::System.StringComparison.Ordinal)) {
                return ("Brinotro.Service.EPRF.Analytics." + clientType.Name);
            }
            // Client types in this file's own namespace map to the server's Default schema, giving
            // Default.Container for the Container class itself.
            if (clientType.Namespace.Equals("EPRFODataService.Default", global::System.StringComparison.Ordinal)) {
                return ("Default." + clientType.Name);
            }
            // Any type outside the twelve listed namespaces is sent under its client full name
            // unchanged. The server would only recognise that name if it happened to use the same
            // namespace.
            return clientType.FullName;
        }
        /// <summary>
        /// There are no comments for PurchaseRequisitionForm in the schema.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public global::Microsoft.OData.Client.DataServiceQuery<EPRFODataService.Brinotro.Service.EPRF.Domain.PurchaseRequisitionForms.PurchaseRequisitionForm> PurchaseRequisitionForm {
            // The first read creates the query root and stores it in the backing field. Every
            // later read on the same Container returns that stored object. LINQ operators applied
            // to the returned query build new query objects, so composing filters does not alter
            // this shared root.
            get {
                if ((this._PurchaseRequisitionForm == null)) {
                    // CreateQuery only builds a query addressed to the PurchaseRequisitionForm set
                    // under the service root, and no request is sent until the query is enumerated
                    // or executed. The string must match the EntitySet Name in the Edmx's Default
                    // container, and AddToPurchaseRequisitionForm uses the same string.
                    this._PurchaseRequisitionForm = base.CreateQuery<EPRFODataService.Brinotro.Service.EPRF.Domain.PurchaseRequisitionForms.PurchaseRequisitionForm>("PurchaseRequisitionForm");
                }
                return this._PurchaseRequisitionForm;
            }
        }
        
        /// <summary>
        /// There are no comments for YearlyPurchaseRequisitionForm in the schema.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public global::Microsoft.OData.Client.DataServiceQuery<EPRFODataService.Brinotro.Service.EPRF.Domain.Analytics.YearlyPurchaseRequisitionForm> YearlyPurchaseRequisitionForm {
            // Same lazy pattern as PurchaseRequisitionForm. The backing field is filled on the
            // first read and reused after that.
            get {
                if ((this._YearlyPurchaseRequisitionForm == null)) {
                    // Targets the YearlyPurchaseRequisitionForm entity set, whose entities are
                    // keyed by an Int64 Id in the Edmx.
                    this._YearlyPurchaseRequisitionForm = base.CreateQuery<EPRFODataService.Brinotro.Service.EPRF.Domain.Analytics.YearlyPurchaseRequisitionForm>("YearlyPurchaseRequisitionForm");
                }
                return this._YearlyPurchaseRequisitionForm;
            }
        }
        
        /// <summary>
        /// There are no comments for DailyPurchaseRequisitionFormView in the schema.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public global::Microsoft.OData.Client.DataServiceQuery<EPRFODataService.Brinotro.Service.EPRF.Analytics.DailyPurchaseRequisitionFormView> DailyPurchaseRequisitionFormView {
            get {
                if ((this._DailyPurchaseRequisitionFormView == null)) {
                    // Targets DailyPurchaseRequisitionFormView. In the Edmx this type is keyed by
                    // its Edm.Date property Date rather than an Id, so single-entity lookups on
                    // this set address it by date.
                    this._DailyPurchaseRequisitionFormView = base.CreateQuery<EPRFODataService.Brinotro.Service.EPRF.Analytics.DailyPurchaseRequisitionFormView>("DailyPurchaseRequisitionFormView");
                }
                return this._DailyPurchaseRequisitionFormView;
            }
        }
        
        /// <summary>
        /// There are no comments for MonthlyPurchaseRequisitionFormView in the schema.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public global::Microsoft.OData.Client.DataServiceQuery<EPRFODataService.Brinotro.Service.EPRF.Analytics.MonthlyPurchaseRequisitionFormView> MonthlyPurchaseRequisitionFormView {
            get {
                if ((this._MonthlyPurchaseRequisitionFormView == null)) {
                    // Targets MonthlyPurchaseRequisitionFormView, which is also keyed by Date in
                    // the Edmx.
                    this._MonthlyPurchaseRequisitionFormView = base.CreateQuery<EPRFODataService.Brinotro.Service.EPRF.Analytics.MonthlyPurchaseRequisitionFormView>("MonthlyPurchaseRequisitionFormView");
                }
                return this._MonthlyPurchaseRequisitionFormView;
            }
        }
        
        /// <summary>
        /// There are no comments for DailyDepartmentPurchaseRequisitionFormView in the schema.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public global::Microsoft.OData.Client.DataServiceQuery<EPRFODataService.Brinotro.Service.EPRF.Analytics.DailyDepartmentPurchaseRequisitionFormView> DailyDepartmentPurchaseRequisitionFormView {
            // Same lazy pattern: the query root is created once per Container and reused.
            get {
                if ((this._DailyDepartmentPurchaseRequisitionFormView == null)) {
                    // Targets DailyDepartmentPurchaseRequisitionFormView. Unlike the plain daily
                    // view, it is keyed by a non-nullable string Id and also carries a Department
                    // string.
                    this._DailyDepartmentPurchaseRequisitionFormView = base.CreateQuery<EPRFODataService.Brinotro.Service.EPRF.Analytics.DailyDepartmentPurchaseRequisitionFormView>("DailyDepartmentPurchaseRequisitionFormView");
                }
                return this._DailyDepartmentPurchaseRequisitionFormView;
            }
        }
        
        /// <summary>
        /// There are no comments for MonthlyDepartmentPurchaseRequisitionFormView in the schema.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public global::Microsoft.OData.Client.DataServiceQuery<EPRFODataService.Brinotro.Service.EPRF.Analytics.MonthlyDepartmentPurchaseRequisitionFormView> MonthlyDepartmentPurchaseRequisitionFormView {
            get {
                if ((this._MonthlyDepartmentPurchaseRequisitionFormView == null)) {
                    // Targets MonthlyDepartmentPurchaseRequisitionFormView, keyed by a string Id
                    // like its daily counterpart.
                    this._MonthlyDepartmentPurchaseRequisitionFormView = base.CreateQuery<EPRFODataService.Brinotro.Service.EPRF.Analytics.MonthlyDepartmentPurchaseRequisitionFormView>("MonthlyDepartmentPurchaseRequisitionFormView");
                }
                return this._MonthlyDepartmentPurchaseRequisitionFormView;
            }
        }
        
        /// <summary>
        /// There are no comments for YearlyDepartmentPurchaseRequisitionForm in the schema.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public global::Microsoft.OData.Client.DataServiceQuery<EPRFODataService.Brinotro.Service.EPRF.Domain.Analytics.YearlyDepartmentPurchaseRequisitionForm> YearlyDepartmentPurchaseRequisitionForm {
            get {
                if ((this._YearlyDepartmentPurchaseRequisitionForm == null)) {
                    // Targets YearlyDepartmentPurchaseRequisitionForm, keyed by an Int64 Id. It
                    // adds a DepartmentCode to the fields of the yearly entity.
                    this._YearlyDepartmentPurchaseRequisitionForm = base.CreateQuery<EPRFODataService.Brinotro.Service.EPRF.Domain.Analytics.YearlyDepartmentPurchaseRequisitionForm>("YearlyDepartmentPurchaseRequisitionForm");
                }
                return this._YearlyDepartmentPurchaseRequisitionForm;
            }
        }
        
        /// <summary>
        /// There are no comments for DesignatedApproverConfiguration in the schema.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public global::Microsoft.OData.Client.DataServiceQuery<EPRFODataService.Brinotro.Service.EPRF.Domain.Approvals.DesignatedApproverConfiguration> DesignatedApproverConfiguration {
            get {
                if ((this._DesignatedApproverConfiguration == null)) {
                    // Targets DesignatedApproverConfiguration, whose entities hold three string
                    // collections: offshore installation managers, operation engineers and
                    // operation managers.
                    this._DesignatedApproverConfiguration = base.CreateQuery<EPRFODataService.Brinotro.Service.EPRF.Domain.Approvals.DesignatedApproverConfiguration>("DesignatedApproverConfiguration");
                }
                // The same instance is returned on every later read from this Container.
                return this._DesignatedApproverConfiguration;
            }
        }

        /// <summary>
        /// There are no comments for PurchaseRequisitionForm in the schema.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public void AddToPurchaseRequisitionForm(EPRFODataService.Brinotro.Service.EPRF.Domain.PurchaseRequisitionForms.PurchaseRequisitionForm purchaseRequisitionForm) {
            // AddObject only records the entity as Added in this context's change tracker under
            // the PurchaseRequisitionForm set. Nothing reaches the server until SaveChanges is
            // called on the context, which then posts it to that set. The set name string must
            // stay identical to the one used by the query property.
            base.AddObject("PurchaseRequisitionForm", purchaseRequisitionForm);
        }
        /// <summary>
        /// There are no comments for YearlyPurchaseRequisitionForm in the schema.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public void AddToYearlyPurchaseRequisitionForm(EPRFODataService.Brinotro.Service.EPRF.Domain.Analytics.YearlyPurchaseRequisitionForm yearlyPurchaseRequisitionForm) {
            // Queues a new YearlyPurchaseRequisitionForm for insertion into its set on the next
            // SaveChanges.
            base.AddObject("YearlyPurchaseRequisitionForm", yearlyPurchaseRequisitionForm);
        }
        /// <summary>
        /// There are no comments for DailyPurchaseRequisitionFormView in the schema.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public void AddToDailyPurchaseRequisitionFormView(EPRFODataService.Brinotro.Service.EPRF.Analytics.DailyPurchaseRequisitionFormView dailyPurchaseRequisitionFormView) {
            // Queues a new entity for the DailyPurchaseRequisitionFormView set. The context sends
            // it only when SaveChanges runs.
            base.AddObject("DailyPurchaseRequisitionFormView", dailyPurchaseRequisitionFormView);
        }
        /// <summary>
        /// There are no comments for MonthlyPurchaseRequisitionFormView in the schema.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public void AddToMonthlyPurchaseRequisitionFormView(EPRFODataService.Brinotro.Service.EPRF.Analytics.MonthlyPurchaseRequisitionFormView monthlyPurchaseRequisitionFormView) {
            // Queues a new entity for the MonthlyPurchaseRequisitionFormView set. The context
            // sends it only when SaveChanges runs.
            base.AddObject("MonthlyPurchaseRequisitionFormView", monthlyPurchaseRequisitionFormView);
        }
        /// <summary>
        /// There are no comments for DailyDepartmentPurchaseRequisitionFormView in the schema.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public void AddToDailyDepartmentPurchaseRequisitionFormView(EPRFODataService.Brinotro.Service.EPRF.Analytics.DailyDepartmentPurchaseRequisitionFormView dailyDepartmentPurchaseRequisitionFormView) {
            // Queues a new entity for the DailyDepartmentPurchaseRequisitionFormView set. The
            // context sends it only when SaveChanges runs.
            base.AddObject("DailyDepartmentPurchaseRequisitionFormView", dailyDepartmentPurchaseRequisitionFormView);
        }
        /// <summary>
        /// There are no comments for MonthlyDepartmentPurchaseRequisitionFormView in the schema.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public void AddToMonthlyDepartmentPurchaseRequisitionFormView(EPRFODataService.Brinotro.Service.EPRF.Analytics.MonthlyDepartmentPurchaseRequisitionFormView monthlyDepartmentPurchaseRequisitionFormView) {
            // Queues a new entity for the MonthlyDepartmentPurchaseRequisitionFormView set. The
            // context sends it only when SaveChanges runs.
            base.AddObject("MonthlyDepartmentPurchaseRequisitionFormView", monthlyDepartmentPurchaseRequisitionFormView);
        }
        /// <summary>
        /// There are no comments for YearlyDepartmentPurchaseRequisitionForm in the schema.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public void AddToYearlyDepartmentPurchaseRequisitionForm(EPRFODataService.Brinotro.Service.EPRF.Domain.Analytics.YearlyDepartmentPurchaseRequisitionForm yearlyDepartmentPurchaseRequisitionForm) {
            // Queues a new YearlyDepartmentPurchaseRequisitionForm for insertion on the next
            // SaveChanges.
            base.AddObject("YearlyDepartmentPurchaseRequisitionForm", yearlyDepartmentPurchaseRequisitionForm);
        }
        /// <summary>
        /// There are no comments for DesignatedApproverConfiguration in the schema.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public void AddToDesignatedApproverConfiguration(EPRFODataService.Brinotro.Service.EPRF.Domain.Approvals.DesignatedApproverConfiguration designatedApproverConfiguration) {
            // Queues a new DesignatedApproverConfiguration for insertion. Like the other AddTo
            // methods, it is tracked by this Container instance only.
            base.AddObject("DesignatedApproverConfiguration", designatedApproverConfiguration);
        }
        /// <summary>
        /// Holds the embedded service schema and the model parsed from it. The class is abstract
        /// and has only static members, so it is never instantiated and serves purely as a holder.
        /// The constructor reaches it through GetInstance.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        private abstract class GeneratedEdmModel {
            
            /// <summary>
            /// CSDL version 4 text describing twelve schemas, the same twelve namespaces the two
            /// resolver methods map. Its Default schema declares an entity container named
            /// Container with eight entity sets, one for each query property and AddTo method in
            /// this class. Eight entity types are declared in all. The rest are complex and enum
            /// types nested in the purchase requisition form, with enum members given explicit
            /// numeric values. Any change here must stay valid CSDL, or parsing fails when the
            /// model is first loaded.
            /// </summary>
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
            private const string Edmx = "<edmx:Edmx Version=\"4.0\" xmlns:edmx=\"http://docs.oasis-open.org/odata/ns/edmx\">\n  <edmx:DataSe" +
                "rvices>\n    <Schema Namespace=\"Brinotro.Service.EPRF.Domain.PurchaseRequisitionForms\" xmlns=\"" +
                "http://docs.oasis-open.org/odata/ns/edm\">\n      <EntityType Name=\"PurchaseRequisi" +
                "tionForm\">\n        <Key>\n          <PropertyRef Name=\"Id\" />\n        </Key>\n    " +
                "    <Property Name=\"Id\" Type=\"Edm.Int64\" Nullable=\"false\" />\n        <Property Nam" +
                "e=\"Field\" Type=\"Brinotro.Service.EPRF.Domain.PurchaseRequisitionForms.FieldType\" Nullab" +
                "le=\"false\" />\n        <Property Name=\"FieldOther\" Type=\"Edm.String\" />\n        <P" +
                "roperty Name=\"Title\" Type=\"Edm.String\" />\n        <Property Name=\"RecordNumber\" Ty" +
                "pe=\"Edm.String\" />\n        <Property Name=\"CreatedDateTime\" Type=\"Edm.DateTimeOffs" +
                "et\" Nullable=\"false\" />\n        <Property Name=\"RequiredDateTime\" Type=\"Edm.DateTime" +
                "Offset\" />\n        <Property Name=\"TargetDeliveryDateTime\" Type=\"Edm.DateTimeOffset\"" +
                " />\n        <Property Name=\"LastNotificationTime\" Type=\"Edm.DateTimeOffset\" />\n        " +
                "<Property Name=\"CreatedBy\" Type=\"Edm.String\" />\n        <Property Name=\"OriginatorEm" +
                "ail\" Type=\"Edm.String\" />\n        <Property Name=\"LastActionBy\" Type=\"Edm.String\" />\n  " +
                "      <Property Name=\"UpdatedAt\" Type=\"Edm.DateTimeOffset\" />\n        <Property Name=\"" +
                "Justification\" Type=\"Edm.String\" />\n        <Property Name=\"AuthorPosition\" Type=\"Ed" +
                "m.String\" />\n        <Property Name=\"MaximoPurchaseOrderStatusCompleteTime\" Type=\"Edm.D" +
                "ateTimeOffset\" />\n        <Property Name=\"MaximoPurchaseOrderStatus\" Type=\"Brinotro.Servic" +
                "e.EPRF.Domain.PurchaseRequisitionForms.MaximoStatus\" />\n        <Property Name=\"Status\" Ty" +
                "pe=\"Brinotro.Service.EPRF.Domain.PurchaseRequisitionForms.Status\" Nullable=\"false\" />\n       " +
                " <Property Name=\"ApprovalStatus\" Type=\"Brinotro.Service.EPRF.Domain.PurchaseRequisitionForm" +
                "s.ApprovalStatus\" />\n        <Property Name=\"CurrentStep\" Type=\"Brinotro.Service.EPRF.Doma" +
                "in.PurchaseRequisitionForms.PurchaseRequisitionFormStep\" Nullable=\"false\" />\n        <Pro" +
                "perty Name=\"PurchaseRequisitionFormDetail\" Type=\"Brinotro.Service.EPRF.Domain.PurchaseReq" +
                "uisitionForms.PurchaseRequisitionFormDetail\" />\n        <Property Name=\"DepartmentCodes" +
                "\" Type=\"Collection(Edm.String)\" />\n        <Property Name=\"IsExceedRequiredDate\" Type=\"" +
                "Edm.Boolean\" Nullable=\"false\" />\n        <Property Name=\"ItemsReceived\" Type=\"Edm.Boolea" +
                "n\" Nullable=\"false\" />\n        <Property Name=\"LastItemReceivedDateTime\" Type=\"Edm." +
                "DateTimeOffset\" />\n        <Property Name=\"xmin\" Type=\"Edm.Int64\" Nullable=\"false\" />\n " +
                "     </EntityType>\n      <ComplexType Name=\"PurchaseRequisitionFormDetail\">\n        <Pro" +
                "perty Name=\"Attachments\" Type=\"Collection(Brinotro.Service.EPRF.Domain.Attachments.Attachme" +
                "nt)\" />\n        <Property Name=\"Items\" Type=\"Collection(Brinotro.Service.EPRF.Domain.Purcha" +
                "seRequisitionForms.Item)\" />\n        <Property Name=\"Endorsement\" Type=\"Brinotro.Service.EP" +
                "RF.Domain.Endorsements.Endorsement\" />\n        <Property Name=\"OperationEngineerEvaluatio" +
                "n\" Type=\"Brinotro.Service.EPRF.Domain.OperationEngineerEvaluations.OperationEngineerEvaluation" +
                "\" />\n        <Property Name=\"OperationManagerApproval\" Type=\"Brinotro.Service.EPRF.Domain.Ope" +
                "rationManagerApprovals.OperationManagerApproval\" />\n        <Property Name=\"FocalPersonWor" +
                "kProcess\" Type=\"Brinotro.Service.EPRF.Domain.FocalPersonWorkProcesses.FocalPersonWorkProcess\" />" +
                "\n        <Property Name=\"CommunicationAndImplementation\" Type=\"Brinotro.Service.EPRF.Domain.Com" +
                "municationAndImplementations.CommunicationAndImplementation\" />\n        <Property Name=\"For" +
                "mCancellationDetail\" Type=\"Brinotro.Service.EPRF.Domain.FormCancellationDetails.FormCancellati" +
                "onDetail\" />\n      </ComplexType>\n      <ComplexType Name=\"Item\">\n        <Property Na" +
                "me=\"Description\" Type=\"Edm.String\" />\n        <Property Name=\"Quantity\" Type=\"Edm.Int32\" " +
                "Nullable=\"false\" />\n        <Property Name=\"UnitOfMeasure\" Type=\"Brinotro.Service.EPRF.Doma" +
                "in.PurchaseRequisitionForms.UnitOfMeasure\" Nullable=\"false\" />\n        <Property Name=\"Maxim" +
                "oPurchaseOrderNumber\" Type=\"Edm.String\" />\n        <Property Name=\"MaximoPurchaseOrderStatu" +
                "s\" Type=\"Edm.String\" />\n        <Property Name=\"MaximoPurchaseOrderStatusCompleteTime\" Typ" +
                "e=\"Edm.DateTimeOffset\" />\n        <Property Name=\"TargetDeliveryDateTime\" Type=\"Edm.DateT" +
                "imeOffset\" />\n        <Property Name=\"LastNotificationTime\" Type=\"Edm.DateTimeOffset\" />\n  " +
                "      <Property Name=\"PersonInCharge\" Type=\"Brinotro.Service.EPRF.Domain.PurchaseRequisitionFo" +
                "rms.PersonInCharge\" />\n        <Property Name=\"IsItemReceived\" Type=\"Edm.Boolean\" Nullable=" +
                "\"false\" />\n        <Property Name=\"ItemReceivedDateTime\" Type=\"Edm.DateTimeOffset\" />\n     " +
                " </ComplexType>\n      <ComplexType Name=\"PersonInCharge\">\n        <Property Name=\"Name\" T" +
                "ype=\"Edm.String\" />\n        <Property Name=\"Email\" Type=\"Edm.String\" />\n        <Property N" +
                "ame=\"DepartmentCode\" Type=\"Edm.String\" />\n      </ComplexType>\n      <EnumType Name=\"Fiel" +
                "dType\">\n        <Member Name=\"HIP\" Value=\"0\" />\n        <Member Name=\"LWP\" Value=\"1\" />\n      " +
                "  <Member Name=\"FPSO\" Value=\"2\" />\n        <Member Name=\"Others\" Value=\"3\" />\n      </EnumType>\n" +
                "      <EnumType Name=\"MaximoStatus\">\n        <Member Name=\"PendingForDelivery\" Value=\"0\" />" +
                "\n        <Member Name=\"Delivered\" Value=\"1\" />\n        <Member Name=\"OnGoing\" Value=\"2\" />\n  " +
                "    </EnumType>\n      <EnumType Name=\"Status\">\n        <Member Name=\"Canceled\" Value=\"0\" />\n " +
                "       <Member Name=\"New\" Value=\"1\" />\n        <Member Name=\"Pending\" Value=\"2\" />\n        <Mem" +
                "ber Name=\"Approved\" Value=\"3\" />\n        <Member Name=\"Rejected\" Value=\"4\" />\n        <Member" +
                " Name=\"Closed\" Value=\"5\" />\n        <Member Name=\"Draft\" Value=\"6\" />\n      </EnumType>\n    " +
                "  <EnumType Name=\"ApprovalStatus\">\n        <Member Name=\"Canceled\" Value=\"0\" />\n        <Me" +
                "mber Name=\"PendingForOIMApproval\" Value=\"1\" />\n        <Member Name=\"OIMApproved\" Value=\"" +
                "2\" />\n        <Member Name=\"OIMRejected\" Value=\"3\" />\n        <Member Name=\"PendingForOperatio" +
                "nEngineerApproval\" Value=\"4\" />\n        <Member Name=\"OperationEngineerApproved\" Value=\"5\" />\n " +
                "       <Member Name=\"OperationEngineerRejected\" Value=\"6\" />\n        <Member Name=\"PendingFo" +
                "rOperationManagerApproval\" Value=\"7\" />\n        <Member Name=\"OperationManagerApproved\" Val" +
                "ue=\"8\" />\n        <Member Name=\"OperationManagerRejected\" Value=\"9\" />\n      </EnumType>\n      " +
                "<EnumType Name=\"PurchaseRequisitionFormStep\">\n        <Member Name=\"InitialCreation\" Value=\"0\"" +
                " />\n        <Member Name=\"EndorsementSubmitForApproval\" Value=\"1\" />\n        <Member Name=\"En" +
                "dorsementPendingForApproval\" Value=\"2\" />\n        <Member Name=\"OperationEngineerEvaluatio" +
                "nForApproval\" Value=\"3\" />\n        <Member Name=\"OperationEngineerEvaluationPendingForAppr" +
                "oval\" Value=\"4\" />\n        <Member Name=\"OperationManagerForApproval\" Value=\"5\" />\n        " +
                "<Member Name=\"OperationManagerPendingForApproval\" Value=\"6\" />\n        <Member Name=\"Focal" +
                "PersonAssignment\" Value=\"7\" />\n        <Member Name=\"FocalPersonAssigned\" Value=\"8\" />\n     " +
                "   <Member Name=\"Completed\" Value=\"9\" />\n      </EnumType>\n      <EnumType Name=\"UnitOfMea" +
                "sure\">\n        <Member Name=\"Bag\" Value=\"0\" />\n        <Member Name=\"Box\" Value=\"1\" />\n        " +
                "<Member Name=\"Btl\" Value=\"2\" />\n        <Member Name=\"Ay\" Value=\"3\" />\n        <Member Name=\"" +
                "Can\" Value=\"4\" />\n        <Member Name=\"Cyl\" Value=\"5\" />\n        <Member Name=\"Day\" Value=" +
                "\"6\" />\n        <Member Name=\"Doz\" Value=\"7\" />\n        <Member Name=\"Drum\" Value=\"8\" />\n        " +
                "<Member Name=\"Ea\" Value=\"9\" />\n        <Member Name=\"Ft\" Value=\"10\" />\n        <Member Name=\"Gal" +
                "lon\" Value=\"11\" />\n        <Member Name=\"Hour\" Value=\"12\" />\n        <Member Name=\"Jt\" Value=\"" +
                "13\" />\n        <Member Name=\"Lbs\" Value=\"14\" />\n        <Member Name=\"Lt\" Value=\"15\" />\n        <" +
                "Member Name=\"Lumpsum\" Value=\"16\" />\n        <Member Name=\"Meter\" Value=\"17\" />\n        <Member" +
                " Name=\"Month\" Value=\"18\" />\n        <Member Name=\"Pail\" Value=\"19\" />\n        <Member Name=\"P" +
                "cs\" Value=\"20\" />\n        <Member Name=\"Pk\" Value=\"21\" />\n        <Member Name=\"Roll\" Value=\"22" +
                "\" />\n        <Member Name=\"St\" Value=\"23\" />\n        <Member Name=\"Tn\" Value=\"24\" />\n        <Memb" +
                "er Name=\"Tube\" Value=\"25\" />\n        <Member Name=\"Week\" Value=\"26\" />\n        <Member Name=\"Y" +
                "ear\" Value=\"27\" />\n        <Member Name=\"Mt\" Value=\"28\" />\n        <Member Name=\"Lgth\" Value=\"2" +
                "9\" />\n        <Member Name=\"Pax\" Value=\"30\" />\n        <Member Name=\"Trip\" Value=\"31\" />\n        <" +
                "Member Name=\"Borehole\" Value=\"32\" />\n        <Member Name=\"Number\" Value=\"33\" />\n        <Mem" +
                "ber Name=\"Kilometre\" Value=\"34\" />\n        <Member Name=\"Hectare\" Value=\"35\" />\n        <Member " +
                "Name=\"Section\" Value=\"36\" />\n        <Member Name=\"M3\" Value=\"37\" />\n        <Member Name=\"M2\" V" +
                "alue=\"38\" />\n        <Member Name=\"Kg\" Value=\"39\" />\n        <Member Name=\"Manday\" Value=\"40" +
                "\" />\n        <Member Name=\"Manhour\" Value=\"41\" />\n        <Member Name=\"Seat\" Value=\"42\" />\n        " +
                "<Member Name=\"Pair\" Value=\"43\" />\n        <Member Name=\"Ltr\" Value=\"44\" />\n        <Member Name=\"Ca" +
                "llout\" Value=\"45\" />\n        <Member Name=\"Tab\" Value=\"46\" />\n        <Member Name=\"Vial\" Value" +
                "=\"47\" />\n        <Member Name=\"Pkt\" Value=\"48\" />\n        <Member Name=\"Jar\" Value=\"49\" />\n        <" +
                "Member Name=\"Cap\" Value=\"50\" />\n        <Member Name=\"Sachet\" Value=\"51\" />\n        <Member Nam" +
                "e=\"Strip\" Value=\"52\" />\n        <Member Name=\"Amp\" Value=\"53\" />\n        <Member Name=\"Well\" V" +
                "alue=\"54\" />\n        <Member Name=\"Tonnes\" Value=\"55\" />\n        <Member Name=\"Book\" Value=\"56\"" +
                " />\n        <Member Name=\"Conn\" Value=\"57\" />\n        <Member Name=\"Unit\" Value=\"58\" />\n        " +
                "<Member Name=\"Ream\" Value=\"59\" />\n        <Member Name=\"Pad\" Value=\"60\" />\n        <Member Name=" +
                "\"Sqft\" Value=\"61\" />\n        <Member Name=\"Carton\" Value=\"62\" />\n        <Member Name=\"Sack" +
                "\" Value=\"63\" />\n        <Member Name=\"Reel\" Value=\"64\" />\n        <Member Name=\"Mtr\" Value=\"6" +
                "5\" />\n        <Member Name=\"End\" Value=\"66\" />\n      </EnumType>\n    </Schema>\n    <Schema" +
                " Namespace=\"Brinotro.Service.EPRF.Domain.Analytics\" xmlns=\"http://docs.oasis-open.org/oda" +
                "ta/ns/edm\">\n      <EntityType Name=\"YearlyPurchaseRequisitionForm\">\n        <Key>\n         " +
                " <PropertyRef Name=\"Id\" />\n        </Key>\n        <Property Name=\"Id\" Type=\"Edm.Int64\" N" +
                "ullable=\"false\" />\n        <Property Name=\"Year\" Type=\"Edm.Int32\" Nullable=\"false\" />\n   " +
                "     <Property Name=\"MonthlyPurchaseRequisitionForms\" Type=\"Collection(Brinotro.Service.EPRF" +
                ".Domain.Analytics.MonthlyPurchaseRequisitionForm)\" />\n        <Property Name=\"DailyPurcha" +
                "seRequisitionForms\" Type=\"Collection(Brinotro.Service.EPRF.Domain.Analytics.DailyPurchaseRe" +
                "quisitionForm)\" />\n        <Property Name=\"xmin\" Type=\"Edm.Int64\" Nullable=\"false\" />" +
                "\n        <Property Name=\"Date\" Type=\"Edm.Date\" Nullable=\"false\" />\n        <Property Name=" +
                "\"CreatedDetail\" Type=\"Brinotro.Service.EPRF.Domain.Analytics.AnalyticDetail\" />\n        <Pr" +
                "operty Name=\"RequiredDetail\" Type=\"Brinotro.Service.EPRF.Domain.Analytics.AnalyticDetail\" />\n  " +
                "      <Property Name=\"TargetDeliveryDetail\" Type=\"Brinotro.Service.EPRF.Domain.Analytics.Analyt" +
                "icDetail\" />\n      </EntityType>\n      <EntityType Name=\"YearlyDepartmentPurchaseRequisitio" +
                "nForm\">\n        <Key>\n          <PropertyRef Name=\"Id\" />\n        </Key>\n        <Property Name" +
                "=\"Id\" Type=\"Edm.Int64\" Nullable=\"false\" />\n        <Property Name=\"DepartmentCode\" Type=\"E" +
                "dm.String\" />\n        <Property Name=\"Year\" Type=\"Edm.Int32\" Nullable=\"false\" />\n       " +
                " <Property Name=\"MonthlyPurchaseRequisitionForms\" Type=\"Collection(Brinotro.Service.EPRF.Do" +
                "main.Analytics.MonthlyPurchaseRequisitionForm)\" />\n        <Property Name=\"DailyPurchaseR" +
                "equisitionForms\" Type=\"Collection(Brinotro.Service.EPRF.Domain.Analytics.DailyPurchaseRequisit" +
                "ionForm)\" />\n        <Property Name=\"xmin\" Type=\"Edm.Int64\" Nullable=\"false\" />\n        <" +
                "Property Name=\"Date\" Type=\"Edm.Date\" Nullable=\"false\" />\n        <Property Name=\"CreatedDet" +
                "ail\" Type=\"Brinotro.Service.EPRF.Domain.Analytics.AnalyticDetail\" />\n        <Property Name=\"" +
                "RequiredDetail\" Type=\"Brinotro.Service.EPRF.Domain.Analytics.AnalyticDetail\" />\n        <Prop" +
                "erty Name=\"TargetDeliveryDetail\" Type=\"Brinotro.Service.EPRF.Domain.Analytics.AnalyticDetail\" />" +
                "\n      </EntityType>\n      <ComplexType Name=\"MonthlyPurchaseRequisitionForm\">\n        <Pr" +
                "operty Name=\"Date\" Type=\"Edm.Date\" Nullable=\"false\" />\n        <Property Name=\"CreatedDeta" +
                "il\" Type=\"Brinotro.Service.EPRF.Domain.Analytics.AnalyticDetail\" />\n        <Property Name=\"R" +
                "equiredDetail\" Type=\"Brinotro.Service.EPRF.Domain.Analytics.AnalyticDetail\" />\n        <Proper" +
                "ty Name=\"TargetDeliveryDetail\" Type=\"Brinotro.Service.EPRF.Domain.Analytics.AnalyticDetail\" />\n      " +
                "</ComplexType>\n      <ComplexType Name=\"AnalyticDetail\">\n        <Property Name=\"Count\"" +
                " Type=\"Edm.Int32\" Nullable=\"false\" />\n        <Property Name=\"Statuses\" Type=\"Collection(" +
                "Brinotro.Service.EPRF.Domain.Analytics.AnalyticDetailStatus)\" />\n        <Property Name=\"Maxi" +
                "moStatuses\" Type=\"Collection(Brinotro.Service.EPRF.Domain.Analytics.MaximoPurchaseOrderStatu" +
                "sAnalyticDetail)\" />\n        <Property Name=\"ApprovalStatuses\" Type=\"Collection(Brinotro.Serv" +
                "ice.EPRF.Domain.Analytics.AnalyticDetailApprovalStatus)\" />\n        <Property Name=\"Exceed" +
                "RequiredDateCount\" Type=\"Edm.Int32\" Nullable=\"false\" />\n      </ComplexType>\n      <Compl" +
                "exType Name=\"AnalyticDetailStatus\">\n        <Property Name=\"Status\" Type=\"Brinotro.Service.EP" +
                "RF.Domain.PurchaseRequisitionForms.Status\" Nullable=\"false\" />\n        <Property Name=\"" +
                "Count\" Type=\"Edm.Int32\" Nullable=\"false\" />\n      </ComplexType>\n      <ComplexType Name=" +
                "\"MaximoPurchaseOrderStatusAnalyticDetail\">\n        <Property Name=\"Status\" Type=\"Brinotro.Ser" +
                "vice.EPRF.Domain.PurchaseRequisitionForms.MaximoStatus\" Nullable=\"false\" />\n        <Prope" +
                "rty Name=\"Count\" Type=\"Edm.Int32\" Nullable=\"false\" />\n      </ComplexType>\n      <Complex" +
                "Type Name=\"AnalyticDetailApprovalStatus\">\n        <Property Name=\"ApprovalStatus\" Type=\"" +
                "Brinotro.Service.EPRF.Domain.PurchaseRequisitionForms.ApprovalStatus\" Nullable=\"false\" />\n       " +
                " <Property Name=\"Count\" Type=\"Edm.Int32\" Nullable=\"false\" />\n      </ComplexType>\n      <C" +
                "omplexType Name=\"DailyPurchaseRequisitionForm\">\n        <Property Name=\"Date\" Type=\"Edm.Da" +
                "te\" Nullable=\"false\" />\n        <Property Name=\"CreatedDetail\" Type=\"Brinotro.Service.EPRF.D" +
                "omain.Analytics.AnalyticDetail\" />\n        <Property Name=\"RequiredDetail\" Type=\"Brinotro.Servic" +
                "e.EPRF.Domain.Analytics.AnalyticDetail\" />\n        <Property Name=\"TargetDeliveryDetail\" T" +
                "ype=\"Brinotro.Service.EPRF.Domain.Analytics.AnalyticDetail\" />\n      </ComplexType>\n    </Sche" +
                "ma>\n    <Schema Namespace=\"Brinotro.Service.EPRF.Analytics\" xmlns=\"http://docs.oasis-open.org" +
                "/odata/ns/edm\">\n      <EntityType Name=\"DailyPurchaseRequisitionFormView\">\n        <Key>" +
                "\n          <PropertyRef Name=\"Date\" />\n        </Key>\n        <Property Name=\"Date\" Type" +
                "=\"Edm.Date\" Nullable=\"false\" />\n        <Property Name=\"CreatedDetail\" Type=\"Brinotro.Servic" +
                "e.EPRF.Domain.Analytics.AnalyticDetail\" />\n        <Property Name=\"RequiredDetail\" Type=" +
                "\"Brinotro.Service.EPRF.Domain.Analytics.AnalyticDetail\" />\n        <Property Name=\"TargetDeli" +
                "veryDetail\" Type=\"Brinotro.Service.EPRF.Domain.Analytics.AnalyticDetail\" />\n      </EntityType>" +
                "\n      <EntityType Name=\"MonthlyPurchaseRequisitionFormView\">\n        <Key>\n          <Prop" +
                "ertyRef Name=\"Date\" />\n        </Key>\n        <Property Name=\"Date\" Type=\"Edm.Date\" Nullab" +
                "le=\"false\" />\n        <Property Name=\"CreatedDetail\" Type=\"Brinotro.Service.EPRF.Domain.Analy" +
                "tics.AnalyticDetail\" />\n        <Property Name=\"RequiredDetail\" Type=\"Brinotro.Service.EPRF.Do" +
                "main.Analytics.AnalyticDetail\" />\n        <Property Name=\"TargetDeliveryDetail\" Type=\"Brinotro" +
                ".Service.EPRF.Domain.Analytics.AnalyticDetail\" />\n      </EntityType>\n      <EntityType Name=" +
                "\"DailyDepartmentPurchaseRequisitionFormView\">\n        <Key>\n          <PropertyRef Name=\"Id\" />" +
                "\n        </Key>\n        <Property Name=\"Date\" Type=\"Edm.Date\" Nullable=\"false\" />\n        <Pr" +
                "operty Name=\"Department\" Type=\"Edm.String\" />\n        <Property Name=\"Id\" Type=\"Edm.Strin" +
                "g\" Nullable=\"false\" />\n        <Property Name=\"CreatedDetail\" Type=\"Brinotro.Service.EPRF.Doma" +
                "in.Analytics.AnalyticDetail\" />\n        <Property Name=\"RequiredDetail\" Type=\"Brinotro.Service.EP" +
                "RF.Domain.Analytics.AnalyticDetail\" />\n        <Property Name=\"TargetDeliveryDetail\" Type=\"" +
                "Brinotro.Service.EPRF.Domain.Analytics.AnalyticDetail\" />\n      </EntityType>\n      <EntityType" +
                " Name=\"MonthlyDepartmentPurchaseRequisitionFormView\">\n        <Key>\n          <PropertyRef Nam" +
                "e=\"Id\" />\n        </Key>\n        <Property Name=\"Date\" Type=\"Edm.Date\" Nullable=\"false\" />\n     " +
                "   <Property Name=\"Department\" Type=\"Edm.String\" />\n        <Property Name=\"Id\" Type=\"Edm.St" +
                "ring\" Nullable=\"false\" />\n        <Property Name=\"CreatedDetail\" Type=\"Brinotro.Service.EPRF.Dom" +
                "ain.Analytics.AnalyticDetail\" />\n        <Property Name=\"RequiredDetail\" Type=\"Brinotro.Servi" +
                "ce.EPRF.Domain.Analytics.AnalyticDetail\" />\n        <Property Name=\"TargetDeliveryDetail\"" +
                " Type=\"Brinotro.Service.EPRF.Domain.Analytics.AnalyticDetail\" />\n      </EntityType>\n    </Schema" +
                ">\n    <Schema Namespace=\"Brinotro.Service.EPRF.Domain.Approvals\" xmlns=\"http://docs.oasis-op" +
                "en.org/odata/ns/edm\">\n      <EntityType Name=\"DesignatedApproverConfiguration\">\n        <" +
                "Key>\n          <PropertyRef Name=\"Id\" />\n        </Key>\n        <Property Name=\"Id\" Type=" +
                "\"Edm.Int64\" Nullable=\"false\" />\n        <Property Name=\"xmin\" Type=\"Edm.Int64\" Nullable=\"fa" +
                "lse\" />\n        <Property Name=\"OffshoreInstallationManagers\" Type=\"Collection(Edm.String" +
                ")\" />\n        <Property Name=\"OperationEngineers\" Type=\"Collection(Edm.String)\" />\n        " +
                "<Property Name=\"OperationManagers\" Type=\"Collection(Edm.String)\" />\n      </EntityType>\n    " +
                "</Schema>\n    <Schema Namespace=\"Brinotro.Service.EPRF.Domain.Attachments\" xmlns=\"http://doc" +
                "s.oasis-open.org/odata/ns/edm\">\n      <ComplexType Name=\"Attachment\">\n        <Property N" +
                "ame=\"FileId\" Type=\"Edm.Guid\" Nullable=\"false\" />\n        <Property Name=\"FileName\" Type=" +
                "\"Edm.String\" />\n      </ComplexType>\n    </Schema>\n    <Schema Namespace=\"Brinotro.Service." +
                "EPRF.Domain.Endorsements\" xmlns=\"http://docs.oasis-open.org/odata/ns/edm\">\n      <ComplexTy" +
                "pe Name=\"Endorsement\">\n        <Property Name=\"OIMComment\" Type=\"Edm.String\" />\n        <" +
                "Property Name=\"Signature\" Type=\"Edm.String\" />\n        <Property Name=\"Date\" Type=\"Edm.Date" +
                "TimeOffset\" Nullable=\"false\" />\n        <Property Name=\"PersonInCharge\" Type=\"Brinotro.Service" +
                ".EPRF.Domain.PurchaseRequisitionForms.PersonInCharge\" />\n      </ComplexType>\n    </Schema>" +
                "\n    <Schema Namespace=\"Brinotro.Service.EPRF.Domain.OperationEngineerEvaluations\" xmlns=\"http" +
                "://docs.oasis-open.org/odata/ns/edm\">\n      <ComplexType Name=\"OperationEngineerEvaluation\">" +
                "\n        <Property Name=\"OperationEngineerComment\" Type=\"Edm.String\" />\n        <Property " +
                "Name=\"Signature\" Type=\"Edm.String\" />\n        <Property Name=\"Date\" Type=\"Edm.DateTimeOffset" +
                "\" Nullable=\"false\" />\n        <Property Name=\"PersonInCharge\" Type=\"Brinotro.Service.EPRF.Doma" +
                "in.PurchaseRequisitionForms.PersonInCharge\" />\n      </ComplexType>\n    </Schema>\n    <Sch" +
                "ema Namespace=\"Brinotro.Service.EPRF.Domain.OperationManagerApprovals\" xmlns=\"http://docs.oa" +
                "sis-open.org/odata/ns/edm\">\n      <ComplexType Name=\"OperationManagerApproval\">\n        " +
                "<Property Name=\"OperationManagerComment\" Type=\"Edm.String\" />\n        <Property Name=\"Si" +
                "gnature\" Type=\"Edm.String\" />\n        <Property Name=\"Date\" Type=\"Edm.DateTimeOffset\" Nullab" +
                "le=\"false\" />\n        <Property Name=\"PersonInCharge\" Type=\"Brinotro.Service.EPRF.Domain.Purch" +
                "aseRequisitionForms.PersonInCharge\" />\n      </ComplexType>\n    </Schema>\n    <Schema Name" +
                "space=\"Brinotro.Service.EPRF.Domain.FocalPersonWorkProcesses\" xmlns=\"http://docs.oasis-open.o" +
                "rg/odata/ns/edm\">\n      <ComplexType Name=\"FocalPersonWorkProcess\">\n        <Property Nam" +
                "e=\"FocalPersonComment\" Type=\"Edm.String\" />\n        <Property Name=\"Signature\" Type=\"Edm.St" +
                "ring\" />\n        <Property Name=\"Date\" Type=\"Edm.DateTimeOffset\" Nullable=\"false\" />\n        " +
                "<Property Name=\"PersonInCharge\" Type=\"Brinotro.Service.EPRF.Domain.PurchaseRequisitionForms.Pe" +
                "rsonInCharge\" />\n      </ComplexType>\n    </Schema>\n    <Schema Namespace=\"Brinotro.Service.EPR" +
                "F.Domain.CommunicationAndImplementations\" xmlns=\"http://docs.oasis-open.org/odata/ns/edm" +
                "\">\n      <ComplexType Name=\"CommunicationAndImplementation\">\n        <Property Name=\"Comm" +
                "ents\" Type=\"Edm.String\" />\n        <Property Name=\"PreparedByName\" Type=\"Edm.String\" />\n    " +
                "    <Property Name=\"PreparedBySignature\" Type=\"Edm.String\" />\n        <Property Name=\"Prepa" +
                "redByDate\" Type=\"Edm.DateTimeOffset\" Nullable=\"false\" />\n        <Property Name=\"VerifiedBy" +
                "Name\" Type=\"Edm.String\" />\n        <Property Name=\"VerifiedBySignature\" Type=\"Edm.String\" " +
                "/>\n        <Property Name=\"VerifiedByDate\" Type=\"Edm.DateTimeOffset\" Nullable=\"false\" />\n        " +
                "<Property Name=\"ApprovedByName\" Type=\"Edm.String\" />\n        <Property Name=\"ApprovedByS" +
                "ignature\" Type=\"Edm.String\" />\n        <Property Name=\"ApprovedByDate\" Type=\"Edm.DateTim" +
                "eOffset\" Nullable=\"false\" />\n      </ComplexType>\n    </Schema>\n    <Schema Namespace=\"" +
                "Brinotro.Service.EPRF.Domain.FormCancellationDetails\" xmlns=\"http://docs.oasis-open.org/odata/" +
                "ns/edm\">\n      <ComplexType Name=\"FormCancellationDetail\">\n        <Property Name=\"Canc" +
                "elRemark\" Type=\"Edm.String\" />\n        <Property Name=\"CancelDate\" Type=\"Edm.DateTimeOffse" +
                "t\" Nullable=\"false\" />\n      </ComplexType>\n    </Schema>\n    <Schema Namespace=\"Default\"" +
                " xmlns=\"http://docs.oasis-open.org/odata/ns/edm\">\n      <EntityContainer Name=\"Container" +
                "\">\n        <EntitySet Name=\"PurchaseRequisitionForm\" EntityType=\"Brinotro.Service.EPRF.Domain" +
                ".PurchaseRequisitionForms.PurchaseRequisitionForm\" />\n        <EntitySet Name=\"YearlyPurch" +
                "aseRequisitionForm\" EntityType=\"Brinotro.Service.EPRF.Domain.Analytics.YearlyPurchaseRequisiti" +
                "onForm\" />\n        <EntitySet Name=\"DailyPurchaseRequisitionFormView\" EntityType=\"Brinotro.Ser" +
                "vice.EPRF.Analytics.DailyPurchaseRequisitionFormView\" />\n        <EntitySet Name=\"MonthlyPu" +
                "rchaseRequisitionFormView\" EntityType=\"Brinotro.Service.EPRF.Analytics.MonthlyPurchaseRequisit" +
                "ionFormView\" />\n        <EntitySet Name=\"DailyDepartmentPurchaseRequisitionFormView\" Entit" +
                "yType=\"Brinotro.Service.EPRF.Analytics.DailyDepartmentPurchaseRequisitionFormView\" />\n        <En" +
                "titySet Name=\"MonthlyDepartmentPurchaseRequisitionFormView\" EntityType=\"Brinotro.Service.EPRF." +
                "Analytics.MonthlyDepartmentPurchaseRequisitionFormView\" />\n        <EntitySet Name=\"YearlyD" +
                "epartmentPurchaseRequisitionForm\" EntityType=\"Brinotro.Service.EPRF.Domain.Analytics.YearlyDep" +
                "artmentPurchaseRequisitionForm\" />\n        <EntitySet Name=\"DesignatedApproverConfiguration" +
                "\" EntityType=\"Brinotro.Service.EPRF.Domain.Approvals.DesignatedApproverConfiguration\" />\n      <" +
                "/EntityContainer>\n    </Schema>\n  </edmx:DataServices>\n</edmx:Edmx>";
            
            /// <summary>
            /// The static initializer parses the Edmx once, the first time the class is touched,
            /// and all Container instances share the result. If LoadModelFromString throws, the
            /// runtime wraps the error in a TypeInitializationException, and every later access to
            /// this class fails the same way for the life of the process.
            /// </summary>
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
            private static global::Microsoft.OData.Edm.IEdmModel ParsedModel = LoadModelFromString();
            /// <summary>
            /// Assigned to Format.LoadServiceModel in the constructor, so the format calls it to
            /// obtain the model.
            /// </summary>
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
            public static global::Microsoft.OData.Edm.IEdmModel GetInstance() {
                // Returns the already parsed shared model, so repeated calls do no parsing work.
                return ParsedModel;
            }
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
            private static global::Microsoft.OData.Edm.IEdmModel LoadModelFromString() {
                // The reader is created before the try block, so the finally below only has to
                // dispose a reader that actually exists.
                global::System.Xml.XmlReader reader = CreateXmlReader(Edmx);
                try {
                    System.Collections.Generic.IEnumerable<global::Microsoft.OData.Edm.Validation.EdmError> errors;
                    global::Microsoft.OData.Edm.IEdmModel edmModel;
                    // The false argument means unexpected attributes or elements in the CSDL count
                    // as errors instead of being ignored. On failure, TryParse returns false and
                    // fills errors. On success, edmModel holds the parsed model.
                    if (!global::Microsoft.OData.Edm.Csdl.CsdlReader.TryParse(reader, false, out edmModel, out errors)) {
                        System.Text.StringBuilder errorMessages = new System.Text.StringBuilder();
                        // Joins every parse error into one message. Each message is followed by ";
                        // ", so errors A and B produce "A; B; " with a trailing separator.
                        foreach (global::Microsoft.OData.Edm.Validation.EdmError error in errors) {
                            errorMessages.Append(error.ErrorMessage);
                            errorMessages.Append("; ");
                        }
                        // Raised inside the static initialization of ParsedModel, so the caller
                        // sees it wrapped as the inner exception of a TypeInitializationException.
                        throw new System.InvalidOperationException(errorMessages.ToString());
                    }
                    // The finally block still runs after this return and disposes the reader.
                    return edmModel;
                }
                finally {
                    ((System.IDisposable)(reader)).Dispose();
                }
            }
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
            private static global::System.Xml.XmlReader CreateXmlReader(string edmxToParse) {
                // Wraps the in-memory string in a StringReader so the CSDL is read from the
                // embedded constant and never from a file or the network. The reader uses default
                // XmlReader settings.
                return global::System.Xml.XmlReader.Create(new global::System.IO.StringReader(edmxToParse));
            }
        }
    }
}
