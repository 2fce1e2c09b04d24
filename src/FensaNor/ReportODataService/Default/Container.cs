/*
 * Sets up an OData V4 client context for the report service, whose only entity set is
 * ReportReceipt. The constructor installs two name resolvers that translate between the server's
 * schema namespaces and the client's ReportODataService namespaces. It also loads the service
 * model from an EDMX string embedded in a private nested class instead of fetching it, then
 * switches to JSON. The ReportReceipt property builds its query once per Container and reuses it,
 * and AddToReportReceipt queues a new receipt on the same context. The parsed model sits in a
 * static field, so all Container instances share it.
 */
namespace ReportODataService.Default
{
    #pragma warning disable 1591

    /// <summary>
    /// There are no comments for Container in the schema.
    /// </summary>
    public class Container : global::Microsoft.OData.Client.DataServiceContext
    {
        /// <summary>
        /// Backing field for the ReportReceipt query; it stays null until the property is first
        /// read and is then reused on this Container.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        private global::Microsoft.OData.Client.DataServiceQuery<global::ReportODataService.Brinotro.Service.Report.Domain.Reports.ReportReceipt> _ReportReceipt;
        /// <summary>
        /// Initialize a new Container object.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public Container(global::System.Uri serviceRoot) :
                base(serviceRoot, global::Microsoft.OData.Client.ODataProtocolVersion.V4)
        {
            // Both resolvers are installed before any query runs, so type names sent to or read
            // from the service are translated between the server namespaces and the client's
            // ReportODataService prefix.
            this.ResolveName = new global::System.Func<global::System.Type, string>(this.ResolveNameFromType);
            this.ResolveType = new global::System.Func<string, global::System.Type>(this.ResolveTypeFromName);
            // The model comes from the embedded EDMX instead of a metadata request, so the client
            // works against this copy of the schema even if the live service differs from it.
            this.Format.LoadServiceModel = ReportODataService.Default.Container.GeneratedEdmModel.GetInstance;
            // Must follow the LoadServiceModel assignment, because the parameterless UseJson takes
            // its model from that callback.
            this.Format.UseJson();
        }
        /// <summary>
        /// Since the namespace configured for this service reference
        /// in Visual Studio is different from the one indicated in the
        /// server schema, use type-mappers to map between the two.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        protected global::System.Type ResolveTypeFromName(string typeName)
        {
            // Tries the reports namespace first; for example,
            // Brinotro.Service.Report.Domain.Reports.ReportReceipt maps to the ReportReceipt class
            // under ReportODataService. The Default namespace is tried second.
            global::System.Type resolvedType = this.DefaultResolveType(typeName, "Brinotro.Service.Report.Domain.Reports", "ReportODataService.Brinotro.Service.Report.Domain.Reports");
            if ((resolvedType != null))
            {
                return resolvedType;
            }
            resolvedType = this.DefaultResolveType(typeName, "Default", "ReportODataService.Default");
            if ((resolvedType != null))
            {
                return resolvedType;
            }
            // A name from any other namespace resolves to null, leaving the client with no type
            // for it.
            return null;
        }
        /// <summary>
        /// Since the namespace configured for this service reference
        /// in Visual Studio is different from the one indicated in the
        /// server schema, use type-mappers to map between the two.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        protected string ResolveNameFromType(global::System.Type clientType)
        {
            // The match is ordinal and on the whole namespace, so a type in a sub-namespace falls
            // through; the ReportReceipt class becomes
            // Brinotro.Service.Report.Domain.Reports.ReportReceipt.
            if (clientType.Namespace.Equals("ReportODataService.Brinotro.Service.Report.Domain.Reports", global::System.StringComparison.Ordinal))
            {
                return ("Brinotro.Service.Report.Domain.Reports." + clientType.Name);
            }
            if (clientType.Namespace.Equals("ReportODataService.Default", global::System.StringComparison.Ordinal))
            {
                return ("Default." + clientType.Name);
            }
            // A type outside both mapped namespaces keeps its CLR full name.
            return clientType.FullName;
        }
        /// <summary>
        /// There are no comments for ReportReceipt in the schema.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public global::Microsoft.OData.Client.DataServiceQuery<global::ReportODataService.Brinotro.Service.Report.Domain.Reports.ReportReceipt> ReportReceipt
        {
            get
            {
                // Created on first read and kept in the field, so repeated reads on one Container
                // return the same DataServiceQuery instance.
                if ((this._ReportReceipt == null))
                {
                    this._ReportReceipt = base.CreateQuery<global::ReportODataService.Brinotro.Service.Report.Domain.Reports.ReportReceipt>("ReportReceipt");
                }
                return this._ReportReceipt;
            }
        }
        /// <summary>
        /// There are no comments for ReportReceipt in the schema.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public void AddToReportReceipt(global::ReportODataService.Brinotro.Service.Report.Domain.Reports.ReportReceipt reportReceipt)
        {
            // Only starts tracking the receipt as added under the ReportReceipt set; nothing is
            // sent until the context's changes are saved.
            base.AddObject("ReportReceipt", reportReceipt);
        }
        /// <summary>
        /// Keeps the schema text and its parsed model in static members of a private nested class,
        /// so every Container shares one parsed model.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        private abstract class GeneratedEdmModel
        {
            /// <summary>
            /// Embedded CSDL in which one schema defines ReportReceipt and the
            /// ReportGenerationStatus enum, and the Default container exposes the ReportReceipt
            /// set; it must stay in step with the ReportReceipt class and the resolvers above.
            /// </summary>
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
            private const string Edmx = """
<edmx:Edmx Version="4.0" xmlns:edmx="http://docs.oasis-open.org/odata/ns/edmx">
  <edmx:DataServices>
    <Schema Namespace="Brinotro.Service.Report.Domain.Reports" xmlns="http://docs.oasis-open.org/odata/ns/edm">
      <EntityType Name="ReportReceipt">
        <Key>
          <PropertyRef Name="Id" />
        </Key>
        <Property Name="Id" Type="Edm.Int64" Nullable="false" />
        <Property Name="ReferenceId" Type="Edm.Guid" Nullable="false" />
        <Property Name="Status" Type="Brinotro.Service.Report.Domain.Reports.ReportGenerationStatus" Nullable="false" />
        <Property Name="ErrorMessage" Type="Edm.String" />
      </EntityType>
      <EnumType Name="ReportGenerationStatus">
        <Member Name="InProgress" Value="0" />
        <Member Name="Completed" Value="1" />
        <Member Name="Failed" Value="2" />
      </EnumType>
    </Schema>
    <Schema Namespace="Default" xmlns="http://docs.oasis-open.org/odata/ns/edm">
      <EntityContainer Name="Container">
        <EntitySet Name="ReportReceipt" EntityType="Brinotro.Service.Report.Domain.Reports.ReportReceipt" />
      </EntityContainer>
    </Schema>
  </edmx:DataServices>
</edmx:Edmx>
""";

            /// <summary>
            /// Parsed by the static initializer no later than the first GetInstance call; a parse
            /// failure then surfaces as a TypeInitializationException wrapping the
            /// InvalidOperationException thrown below.
            /// </summary>
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
            private static global::Microsoft.OData.Edm.IEdmModel ParsedModel = LoadModelFromString();
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
            public static global::Microsoft.OData.Edm.IEdmModel GetInstance()
            {
                return ParsedModel;
            }
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
            private static global::Microsoft.OData.Edm.IEdmModel LoadModelFromString()
            {
                // The reader is disposed in the finally block whether parsing succeeds, fails or
                // throws.
                global::System.Xml.XmlReader reader = CreateXmlReader(Edmx);
                try
                {
                    global::System.Collections.Generic.IEnumerable<global::Microsoft.OData.Edm.Validation.EdmError> errors;
                    global::Microsoft.OData.Edm.IEdmModel edmModel;
                    // On failure each parser error message is followed by "; ", so errors A and B
                    // give "A; B; ", and the whole string is thrown as one
                    // InvalidOperationException.
                    if (!global::Microsoft.OData.Edm.Csdl.CsdlReader.TryParse(reader, false, out edmModel, out errors))
                    {
                        global::System.Text.StringBuilder errorMessages = new global::System.Text.StringBuilder();
                        foreach (global::Microsoft.OData.Edm.Validation.EdmError error in errors)
                        {
                            errorMessages.Append(error.ErrorMessage);
                            errorMessages.Append("; ");
                        }
                        throw new global::System.InvalidOperationException(errorMessages.ToString());
                    }
                    return edmModel;
                }
                finally
                {
                    ((global::System.IDisposable)(reader)).Dispose();
                }
            }
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
            private static global::System.Xml.XmlReader CreateXmlReader(string edmxToParse)
            {
                // Reads the EDMX straight from the in-memory string, with no file or network
                // access.
                return global::System.Xml.XmlReader.Create(new global::System.IO.StringReader(edmxToParse));
            }
        }
    }
}
