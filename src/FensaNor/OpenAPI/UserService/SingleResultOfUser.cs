namespace OpenAPI.UserService
{
    using System = global::System;

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "13.18.0.0 (NJsonSchema v10.8.0.0 (Newtonsoft.Json v13.0.1.0))")]
    public partial class SingleResultOfUser
    {
        [Newtonsoft.Json.JsonProperty("queryable", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.ICollection<global::UserODataService.Brinotro.Service.User.Domain.Users.User> Queryable { get; set; }
    }
}
