namespace FensaNor.EPRF.Domain.ReportAPI
{
    /// <summary>
    /// Entity class for the `wells` collection.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "13.18.0.0 (NJsonSchema v10.8.0.0 (Newtonsoft.Json v13.0.1.0))")]
    public partial class Well : BaseEntityType
    {
        [Newtonsoft.Json.JsonProperty("id", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public long Id { get; set; }

        [Newtonsoft.Json.JsonProperty("name", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Name { get; set; }

        [Newtonsoft.Json.JsonProperty("xmin", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public long Xmin { get; set; }

        /// <summary>
        /// One to many navigational property to the `monthlyReservoir` collection.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("monthlyReservoirs", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.ICollection<MonthlyReservoir> MonthlyReservoirs { get; set; }

        /// <summary>
        /// One to many navigational property to the `monthlyWellProduction` collection.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("monthlyWellProductions", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.ICollection<MonthlyWellProduction> MonthlyWellProductions { get; set; }

        /// <summary>
        /// One to many navigational property to the `monthlyWellTest` collection.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("monthlyWellTests", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.ICollection<MonthlyWellTest> MonthlyWellTests { get; set; }

    }

}
