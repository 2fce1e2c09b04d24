/*
 * Serves as the OData v4 client context for the notification service. It exposes queries over the
 * PersonalMessage and Message entity sets and queues new entities for either set. It also maps
 * between the server's schema namespaces and the client's .NET namespaces. The constructor wires
 * up the name and type resolvers and loads the model from an embedded CSDL document that is parsed
 * once per process, so building the model needs no metadata request. Query roots are created
 * lazily and cached per Container instance, and entities added through the AddTo methods are
 * tracked by that instance until its changes are saved.
 */
namespace NotificationODataService.Default
{
    #pragma warning disable 1591

    /// <summary>
    /// There are no comments for Container in the schema.
    /// </summary>
    public class Container : global::Microsoft.OData.Client.DataServiceContext
    {
        /// <summary>
        /// Cached query roots, null until the matching property is first read.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        private global::Microsoft.OData.Client.DataServiceQuery<global::NotificationODataService.Brinotro.Service.Notification.Domain.PersonalMessages.PersonalMessage> _PersonalMessage;
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        private global::Microsoft.OData.Client.DataServiceQuery<global::NotificationODataService.Brinotro.Service.Notification.Domain.PersonalMessages.Message> _Message;
        /// <summary>
        /// Initialize a new Container object.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public Container(global::System.Uri serviceRoot) :
                base(serviceRoot, global::Microsoft.OData.Client.ODataProtocolVersion.V4)
        {
            // ResolveName turns a CLR type into the server's qualified name when writing;
            // ResolveType does the reverse when reading payloads.
            this.ResolveName = new global::System.Func<global::System.Type, string>(this.ResolveNameFromType);
            this.ResolveType = new global::System.Func<string, global::System.Type>(this.ResolveTypeFromName);
            // Hands every Container the same shared IEdmModel, parsed once by GeneratedEdmModel.
            this.Format.LoadServiceModel = NotificationODataService.Default.Container.GeneratedEdmModel.GetInstance;
            // Payloads are read and written as JSON.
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
            // Tries the entity namespace first, then Default. For example, the server name
            // Brinotro.Service.Notification.Domain.PersonalMessages.Message is looked up as
            // NotificationODataService.Brinotro.Service.Notification.Domain.PersonalMessages.Message.
            global::System.Type resolvedType = this.DefaultResolveType(typeName, "Brinotro.Service.Notification.Domain.PersonalMessages", "NotificationODataService.Brinotro.Service.Notification.Domain.PersonalMessages");
            if ((resolvedType != null))
            {
                return resolvedType;
            }
            resolvedType = this.DefaultResolveType(typeName, "Default", "NotificationODataService.Default");
            if ((resolvedType != null))
            {
                return resolvedType;
            }
            // Null when the name fits neither namespace.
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
            // An exact, ordinal match on the whole namespace, so types in sub-namespaces fall
            // through. For example, the Message class maps to
            // Brinotro.Service.Notification.Domain.PersonalMessages.Message.
            if (clientType.Namespace.Equals("NotificationODataService.Brinotro.Service.Notification.Domain.PersonalMessages", global::System.StringComparison.Ordinal))
            {
                return ("Brinotro.Service.Notification.Domain.PersonalMessages." + clientType.Name);
            }
            // The Container class itself lives here and maps to Default.Container.
            if (clientType.Namespace.Equals("NotificationODataService.Default", global::System.StringComparison.Ordinal))
            {
                return ("Default." + clientType.Name);
            }
            // Any other type keeps its full .NET name unchanged.
            return clientType.FullName;
        }
        /// <summary>
        /// There are no comments for PersonalMessage in the schema.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public global::Microsoft.OData.Client.DataServiceQuery<global::NotificationODataService.Brinotro.Service.Notification.Domain.PersonalMessages.PersonalMessage> PersonalMessage
        {
            get
            {
                // The first read creates the query on the PersonalMessage set; later reads on this
                // instance return the same DataServiceQuery object.
                if ((this._PersonalMessage == null))
                {
                    this._PersonalMessage = base.CreateQuery<global::NotificationODataService.Brinotro.Service.Notification.Domain.PersonalMessages.PersonalMessage>("PersonalMessage");
                }
                return this._PersonalMessage;
            }
        }
        /// <summary>
        /// There are no comments for Message in the schema.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public global::Microsoft.OData.Client.DataServiceQuery<global::NotificationODataService.Brinotro.Service.Notification.Domain.PersonalMessages.Message> Message
        {
            get
            {
                // Same lazy caching as PersonalMessage, for the Message set.
                if ((this._Message == null))
                {
                    this._Message = base.CreateQuery<global::NotificationODataService.Brinotro.Service.Notification.Domain.PersonalMessages.Message>("Message");
                }
                return this._Message;
            }
        }
        /// <summary>
        /// There are no comments for PersonalMessage in the schema.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public void AddToPersonalMessage(global::NotificationODataService.Brinotro.Service.Notification.Domain.PersonalMessages.PersonalMessage personalMessage)
        {
            // Marks the entity as Added under the PersonalMessage set; nothing is sent until the
            // context saves its changes.
            base.AddObject("PersonalMessage", personalMessage);
        }
        /// <summary>
        /// There are no comments for Message in the schema.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public void AddToMessage(global::NotificationODataService.Brinotro.Service.Notification.Domain.PersonalMessages.Message message)
        {
            // Marks the entity as Added under the Message set; like AddToPersonalMessage, nothing
            // is sent before a save.
            base.AddObject("Message", message);
        }
        /// <summary>
        /// Holds the service schema as CSDL text and parses it into the IEdmModel that every
        /// Container uses.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        private abstract class GeneratedEdmModel
        {
            /// <summary>
            /// Declares two entity types keyed by a non-null Guid Id, the MessageDetail complex
            /// type, the PersonalMessageStatus enum and a Default container with both entity sets.
            /// The entity classes, the resolvers and this text must agree; if one changes without
            /// the others, writing or reading payloads no longer lines up with the model.
            /// </summary>
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
            private const string Edmx = """
<edmx:Edmx Version="4.0" xmlns:edmx="http://docs.oasis-open.org/odata/ns/edmx">
  <edmx:DataServices>
    <Schema Namespace="Brinotro.Service.Notification.Domain.PersonalMessages" xmlns="http://docs.oasis-open.org/odata/ns/edm">
      <EntityType Name="Message">
        <Key>
          <PropertyRef Name="Id" />
        </Key>
        <Property Name="Id" Type="Edm.Guid" Nullable="false" />
        <Property Name="Subject" Type="Edm.String" />
        <Property Name="Content" Type="Edm.String" />
        <Property Name="MessageDetail" Type="Brinotro.Service.Notification.Domain.PersonalMessages.MessageDetail" />
        <Property Name="Users" Type="Collection(Edm.String)" />
        <Property Name="CreatedDateTime" Type="Edm.DateTimeOffset" Nullable="false" />
      </EntityType>
      <ComplexType Name="MessageDetail">
        <Property Name="Link" Type="Edm.String" />
      </ComplexType>
      <EntityType Name="PersonalMessage">
        <Key>
          <PropertyRef Name="Id" />
        </Key>
        <Property Name="Id" Type="Edm.Guid" Nullable="false" />
        <Property Name="MessageId" Type="Edm.Guid" Nullable="false" />
        <Property Name="User" Type="Edm.String" />
        <Property Name="Subject" Type="Edm.String" />
        <Property Name="Content" Type="Edm.String" />
        <Property Name="MessageDetail" Type="Brinotro.Service.Notification.Domain.PersonalMessages.MessageDetail" />
        <Property Name="Status" Type="Brinotro.Service.Notification.Domain.PersonalMessages.PersonalMessageStatus" Nullable="false" />
        <Property Name="CreatedDateTime" Type="Edm.DateTimeOffset" Nullable="false" />
      </EntityType>
      <EnumType Name="PersonalMessageStatus">
        <Member Name="Unread" Value="0" />
        <Member Name="Read" Value="1" />
      </EnumType>
    </Schema>
    <Schema Namespace="Default" xmlns="http://docs.oasis-open.org/odata/ns/edm">
      <EntityContainer Name="Container">
        <EntitySet Name="PersonalMessage" EntityType="Brinotro.Service.Notification.Domain.PersonalMessages.PersonalMessage" />
        <EntitySet Name="Message" EntityType="Brinotro.Service.Notification.Domain.PersonalMessages.Message" />
      </EntityContainer>
    </Schema>
  </edmx:DataServices>
</edmx:Edmx>
""";

            /// <summary>
            /// The static initializer parses the schema once, on first use of the class. A parse
            /// failure surfaces as a TypeInitializationException that wraps the
            /// InvalidOperationException from LoadModelFromString, and every later access fails the
            /// same way.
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
                // The reader is disposed in finally, whether parsing succeeds or throws.
                global::System.Xml.XmlReader reader = CreateXmlReader(Edmx);
                try
                {
                    global::System.Collections.Generic.IEnumerable<global::Microsoft.OData.Edm.Validation.EdmError> errors;
                    global::Microsoft.OData.Edm.IEdmModel edmModel;
                    // The false argument means unexpected attributes and elements are not ignored,
                    // so they count as errors.
                    if (!global::Microsoft.OData.Edm.Csdl.CsdlReader.TryParse(reader, false, out edmModel, out errors))
                    {
                        global::System.Text.StringBuilder errorMessages = new global::System.Text.StringBuilder();
                        // Joins all parse errors into one message, each followed by "; ". For
                        // example, errors A and B give "A; B; ".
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
                // Reads the schema from memory with default XmlReaderSettings.
                return global::System.Xml.XmlReader.Create(new global::System.IO.StringReader(edmxToParse));
            }
        }
    }
}
