/*
 * Sets up an OData V4 client context for the user service's three entity sets: User, UserActivity
 * and Role. The constructor installs resolvers that map the server's Users, Roles and Default
 * schema namespaces to the client's UserODataService namespaces in both directions. It also loads
 * the model from an EDMX string embedded in a private nested class and switches to JSON. Each set
 * property creates its query on first read and caches it on the Container, and the AddTo methods
 * queue new entities on the same context. The parsed model is static, so every Container shares
 * one copy.
 */
namespace UserODataService.Default
{
    #pragma warning disable 1591

    /// <summary>
    /// There are no comments for Container in the schema.
    /// </summary>
    public class Container : global::Microsoft.OData.Client.DataServiceContext
    {
        /// <summary>
        /// Backing fields for the three set queries; each stays null until its property is first
        /// read.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        private global::Microsoft.OData.Client.DataServiceQuery<global::UserODataService.Brinotro.Service.User.Domain.Users.User> _User;
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        private global::Microsoft.OData.Client.DataServiceQuery<global::UserODataService.Brinotro.Service.User.Domain.Users.UserActivity> _UserActivity;
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        private global::Microsoft.OData.Client.DataServiceQuery<global::UserODataService.Brinotro.Service.User.Domain.Roles.Role> _Role;
        /// <summary>
        /// Initialize a new Container object.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public Container(global::System.Uri serviceRoot) :
                base(serviceRoot, global::Microsoft.OData.Client.ODataProtocolVersion.V4)
        {
            // Installed in the constructor so that translation is in place before any query or
            // save uses type names.
            this.ResolveName = new global::System.Func<global::System.Type, string>(this.ResolveNameFromType);
            this.ResolveType = new global::System.Func<string, global::System.Type>(this.ResolveTypeFromName);
            // Points the context at the embedded model instead of service metadata, so the
            // client's view of User, UserActivity and Role is the schema text below.
            this.Format.LoadServiceModel = UserODataService.Default.Container.GeneratedEdmModel.GetInstance;
            // Must come after LoadServiceModel is set, because the parameterless UseJson takes its
            // model from that callback.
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
            // The namespaces are tried in the order Users, Roles, Default; for example,
            // Brinotro.Service.User.Domain.Roles.Role misses the Users mapping and is resolved by
            // the second call.
            global::System.Type resolvedType = this.DefaultResolveType(typeName, "Brinotro.Service.User.Domain.Users", "UserODataService.Brinotro.Service.User.Domain.Users");
            if ((resolvedType != null))
            {
                return resolvedType;
            }
            resolvedType = this.DefaultResolveType(typeName, "Brinotro.Service.User.Domain.Roles", "UserODataService.Brinotro.Service.User.Domain.Roles");
            if ((resolvedType != null))
            {
                return resolvedType;
            }
            resolvedType = this.DefaultResolveType(typeName, "Default", "UserODataService.Default");
            if ((resolvedType != null))
            {
                return resolvedType;
            }
            // A name from none of the three namespaces resolves to null, leaving the client with
            // no type for it.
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
            // Ordinal whole-namespace comparison; the Permission class, for example, becomes
            // Brinotro.Service.User.Domain.Roles.Permission through the second branch.
            if (clientType.Namespace.Equals("UserODataService.Brinotro.Service.User.Domain.Users", global::System.StringComparison.Ordinal))
            {
                return ("Brinotro.Service.User.Domain.Users." + clientType.Name);
            }
            if (clientType.Namespace.Equals("UserODataService.Brinotro.Service.User.Domain.Roles", global::System.StringComparison.Ordinal))
            {
                return ("Brinotro.Service.User.Domain.Roles." + clientType.Name);
            }
            if (clientType.Namespace.Equals("UserODataService.Default", global::System.StringComparison.Ordinal))
            {
                return ("Default." + clientType.Name);
            }
            // A type outside the three mapped namespaces keeps its CLR full name.
            return clientType.FullName;
        }
        /// <summary>
        /// There are no comments for User in the schema.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public global::Microsoft.OData.Client.DataServiceQuery<global::UserODataService.Brinotro.Service.User.Domain.Users.User> User
        {
            get
            {
                // Built on first read and cached, so later reads on this Container get the same
                // DataServiceQuery for the User set.
                if ((this._User == null))
                {
                    this._User = base.CreateQuery<global::UserODataService.Brinotro.Service.User.Domain.Users.User>("User");
                }
                return this._User;
            }
        }
        /// <summary>
        /// There are no comments for UserActivity in the schema.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public global::Microsoft.OData.Client.DataServiceQuery<global::UserODataService.Brinotro.Service.User.Domain.Users.UserActivity> UserActivity
        {
            get
            {
                // Same lazy pattern for the UserActivity set.
                if ((this._UserActivity == null))
                {
                    this._UserActivity = base.CreateQuery<global::UserODataService.Brinotro.Service.User.Domain.Users.UserActivity>("UserActivity");
                }
                return this._UserActivity;
            }
        }
        /// <summary>
        /// There are no comments for Role in the schema.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public global::Microsoft.OData.Client.DataServiceQuery<global::UserODataService.Brinotro.Service.User.Domain.Roles.Role> Role
        {
            get
            {
                // Same lazy pattern for the Role set.
                if ((this._Role == null))
                {
                    this._Role = base.CreateQuery<global::UserODataService.Brinotro.Service.User.Domain.Roles.Role>("Role");
                }
                return this._Role;
            }
        }
        /// <summary>
        /// There are no comments for User in the schema.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public void AddToUser(global::UserODataService.Brinotro.Service.User.Domain.Users.User user)
        {
            // Only starts tracking the user as added under the User set; nothing reaches the
            // service until the context's changes are saved.
            base.AddObject("User", user);
        }
        /// <summary>
        /// There are no comments for UserActivity in the schema.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public void AddToUserActivity(global::UserODataService.Brinotro.Service.User.Domain.Users.UserActivity userActivity)
        {
            // Queues a new activity under the UserActivity set in the same way.
            base.AddObject("UserActivity", userActivity);
        }
        /// <summary>
        /// There are no comments for Role in the schema.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        public void AddToRole(global::UserODataService.Brinotro.Service.User.Domain.Roles.Role role)
        {
            // Queues a new role under the Role set in the same way.
            base.AddObject("Role", role);
        }
        /// <summary>
        /// Keeps the schema text and its parsed model in static members of a private nested class,
        /// shared by every Container.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
        private abstract class GeneratedEdmModel
        {
            /// <summary>
            /// Embedded CSDL across three schemas. Users defines User with a Guid key and a
            /// UserPersonalization complex property, UserActivity with an Int64 key, and the
            /// UserStatus and ActivityType enums. Roles defines Role with a collection of the
            /// Permission complex type, and Default exposes the three sets. Property names must
            /// match the client classes exactly, spelling included.
            /// </summary>
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.7.0")]
            private const string Edmx = """
<edmx:Edmx Version="4.0" xmlns:edmx="http://docs.oasis-open.org/odata/ns/edmx">
  <edmx:DataServices>
    <Schema Namespace="Brinotro.Service.User.Domain.Users" xmlns="http://docs.oasis-open.org/odata/ns/edm">
      <EntityType Name="User">
        <Key>
          <PropertyRef Name="Id" />
        </Key>
        <Property Name="Id" Type="Edm.Guid" Nullable="false" />
        <Property Name="Name" Type="Edm.String" />
        <Property Name="Email" Type="Edm.String" />
        <Property Name="Department" Type="Edm.String" />
        <Property Name="Position" Type="Edm.String" />
        <Property Name="Role" Type="Edm.String" />
        <Property Name="Status" Type="Brinotro.Service.User.Domain.Users.UserStatus" Nullable="false" />
        <Property Name="UserPersonalization" Type="Brinotro.Service.User.Domain.Users.UserPersonalization" />
      </EntityType>
      <ComplexType Name="UserPersonalization">
        <Property Name="AvatarId" Type="Edm.Int32" Nullable="false" />
        <Property Name="AvatarColor" Type="Edm.String" />
      </ComplexType>
      <EntityType Name="UserActivity">
        <Key>
          <PropertyRef Name="Id" />
        </Key>
        <Property Name="Id" Type="Edm.Int64" Nullable="false" />
        <Property Name="Email" Type="Edm.String" />
        <Property Name="ActivityType" Type="Brinotro.Service.User.Domain.Users.ActivityType" Nullable="false" />
        <Property Name="CreatedDateTime" Type="Edm.DateTimeOffset" Nullable="false" />
      </EntityType>
      <EnumType Name="UserStatus">
        <Member Name="Active" Value="0" />
        <Member Name="Suspended" Value="1" />
        <Member Name="SoftDelete" Value="2" />
      </EnumType>
      <EnumType Name="ActivityType">
        <Member Name="Login" Value="0" />
        <Member Name="Logout" Value="1" />
      </EnumType>
    </Schema>
    <Schema Namespace="Brinotro.Service.User.Domain.Roles" xmlns="http://docs.oasis-open.org/odata/ns/edm">
      <EntityType Name="Role">
        <Key>
          <PropertyRef Name="Id" />
        </Key>
        <Property Name="Id" Type="Edm.Int64" Nullable="false" />
        <Property Name="Name" Type="Edm.String" />
        <Property Name="Permissions" Type="Collection(Brinotro.Service.User.Domain.Roles.Permission)" />
      </EntityType>
      <ComplexType Name="Permission">
        <Property Name="Name" Type="Edm.String" />
        <Property Name="HasReadPermissoin" Type="Edm.Boolean" Nullable="false" />
        <Property Name="HasWritePermission" Type="Edm.Boolean" Nullable="false" />
      </ComplexType>
    </Schema>
    <Schema Namespace="Default" xmlns="http://docs.oasis-open.org/odata/ns/edm">
      <EntityContainer Name="Container">
        <EntitySet Name="User" EntityType="Brinotro.Service.User.Domain.Users.User" />
        <EntitySet Name="UserActivity" EntityType="Brinotro.Service.User.Domain.Users.UserActivity" />
        <EntitySet Name="Role" EntityType="Brinotro.Service.User.Domain.Roles.Role" />
      </EntityContainer>
    </Schema>
  </edmx:DataServices>
</edmx:Edmx>
""";

            /// <summary>
            /// Parsed by the static initializer no later than the first GetInstance call, so a
            /// broken schema surfaces there as a TypeInitializationException instead of at
            /// construction of the class.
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
                // The reader is disposed in the finally block on success, on a failed parse and on
                // any exception.
                global::System.Xml.XmlReader reader = CreateXmlReader(Edmx);
                try
                {
                    global::System.Collections.Generic.IEnumerable<global::Microsoft.OData.Edm.Validation.EdmError> errors;
                    global::Microsoft.OData.Edm.IEdmModel edmModel;
                    // When parsing fails, each error message is followed by "; ", so errors A and
                    // B become "A; B; " in a single InvalidOperationException.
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
                // Reads the EDMX directly from the in-memory string.
                return global::System.Xml.XmlReader.Create(new global::System.IO.StringReader(edmxToParse));
            }
        }
    }
}
