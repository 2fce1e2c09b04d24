namespace FensaNor.EPRF.Domain.ReportAPI
{
    /// <summary>
    /// Daily Inowac Injection
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "13.18.0.0 (NJsonSchema v10.8.0.0 (Newtonsoft.Json v13.0.1.0))")]
    public class DailyInowacInjection : BaseEntityType
    {
        [Newtonsoft.Json.JsonProperty("id", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public long Id { get; set; } = default!;

        [Newtonsoft.Json.JsonProperty("extras", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Extras { get; set; } = default!;

        /// <summary>
        /// Not Null
        /// </summary>
        [Newtonsoft.Json.JsonProperty("date", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTimeOffset Date { get; set; } = default!;

        /// <summary>
        /// Nullable
        /// </summary>
        [Newtonsoft.Json.JsonProperty("v2010", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? V2010 { get; set; } = default!;

        /// <summary>
        /// Nullable
        /// </summary>
        [Newtonsoft.Json.JsonProperty("tcalp", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? Tcalp { get; set; } = default!;

        /// <summary>
        /// Nullable
        /// </summary>
        [Newtonsoft.Json.JsonProperty("tcahp", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? Tcahp { get; set; } = default!;

        /// <summary>
        /// Nullable
        /// </summary>
        [Newtonsoft.Json.JsonProperty("tcblp", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? Tcblp { get; set; } = default!;

        /// <summary>
        /// Nullable
        /// </summary>
        [Newtonsoft.Json.JsonProperty("tcbhp", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? Tcbhp { get; set; } = default!;

        /// <summary>
        /// Nullable
        /// </summary>
        [Newtonsoft.Json.JsonProperty("target", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? Target { get; set; } = default!;

        /// <summary>
        /// Nullable
        /// </summary>
        [Newtonsoft.Json.JsonProperty("actualInjection", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? ActualInjection { get; set; } = default!;

        /// <summary>
        /// Nullable
        /// </summary>
        [Newtonsoft.Json.JsonProperty("tcA_DE_PH", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? TcA_DE_PH { get; set; } = default!;

        /// <summary>
        /// Nullable
        /// </summary>
        [Newtonsoft.Json.JsonProperty("tcA_DE_FE", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? TcA_DE_FE { get; set; } = default!;

        /// <summary>
        /// Nullable
        /// </summary>
        [Newtonsoft.Json.JsonProperty("tcA_NDE_PH", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? TcA_NDE_PH { get; set; } = default!;

        /// <summary>
        /// Nullable
        /// </summary>
        [Newtonsoft.Json.JsonProperty("tcA_NDE_FE", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? TcA_NDE_FE { get; set; } = default!;

        /// <summary>
        /// Nullable
        /// </summary>
        [Newtonsoft.Json.JsonProperty("tcA_V2400_PH", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? TcA_V2400_PH { get; set; } = default!;

        /// <summary>
        /// Nullable
        /// </summary>
        [Newtonsoft.Json.JsonProperty("tcA_V2400_FE", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? TcA_V2400_FE { get; set; } = default!;

        /// <summary>
        /// Nullable
        /// </summary>
        [Newtonsoft.Json.JsonProperty("tcA_V2430_PH", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? TcA_V2430_PH { get; set; } = default!;

        /// <summary>
        /// Nullable
        /// </summary>
        [Newtonsoft.Json.JsonProperty("tcA_V2430_FE", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? TcA_V2430_FE { get; set; } = default!;

        /// <summary>
        /// Nullable
        /// </summary>
        [Newtonsoft.Json.JsonProperty("tcA_TCALP_PH", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? TcA_TCALP_PH { get; set; } = default!;

        /// <summary>
        /// Nullable
        /// </summary>
        [Newtonsoft.Json.JsonProperty("tcA_TCALP_FE", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? TcA_TCALP_FE { get; set; } = default!;

        /// <summary>
        /// Nullable
        /// </summary>
        [Newtonsoft.Json.JsonProperty("glycolContactorPreSrubberV2200PH", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? GlycolContactorPreSrubberV2200PH { get; set; } = default!;

        /// <summary>
        /// Nullable
        /// </summary>
        [Newtonsoft.Json.JsonProperty("glycolContactorPreSrubberV2200FE", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? GlycolContactorPreSrubberV2200FE { get; set; } = default!;

        /// <summary>
        /// Nullable
        /// </summary>
        [Newtonsoft.Json.JsonProperty("tcB_DE_PH", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? TcB_DE_PH { get; set; } = default!;

        /// <summary>
        /// Nullable
        /// </summary>
        [Newtonsoft.Json.JsonProperty("tcB_DE_FE", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? TcB_DE_FE { get; set; } = default!;

        /// <summary>
        /// Nullable
        /// </summary>
        [Newtonsoft.Json.JsonProperty("tcB_NDE_PH", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? TcB_NDE_PH { get; set; } = default!;

        /// <summary>
        /// Nullable
        /// </summary>
        [Newtonsoft.Json.JsonProperty("tcB_NDE_FE", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? TcB_NDE_FE { get; set; } = default!;

        /// <summary>
        /// Nullable
        /// </summary>
        [Newtonsoft.Json.JsonProperty("tcB_V2500_PH", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? TcB_V2500_PH { get; set; } = default!;

        /// <summary>
        /// Nullable
        /// </summary>
        [Newtonsoft.Json.JsonProperty("tcB_V2500_FE", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? TcB_V2500_FE { get; set; } = default!;

        /// <summary>
        /// Nullable
        /// </summary>
        [Newtonsoft.Json.JsonProperty("tcB_V2530_PH", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? TcB_V2530_PH { get; set; } = default!;

        /// <summary>
        /// Nullable
        /// </summary>
        [Newtonsoft.Json.JsonProperty("tcB_V2530_FE", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? TcB_V2530_FE { get; set; } = default!;

        /// <summary>
        /// Nullable
        /// </summary>
        [Newtonsoft.Json.JsonProperty("tcB_TCBLP_PH", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? TcB_TCBLP_PH { get; set; } = default!;

        /// <summary>
        /// Nullable
        /// </summary>
        [Newtonsoft.Json.JsonProperty("tcB_TCBLP_FE", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? TcB_TCBLP_FE { get; set; } = default!;

        /// <summary>
        /// Nullable
        /// </summary>
        [Newtonsoft.Json.JsonProperty("stock", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? Stock { get; set; } = default!;

        /// <summary>
        /// Nullable
        /// </summary>
        [Newtonsoft.Json.JsonProperty("levelDrop", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? LevelDrop { get; set; } = default!;

        [Newtonsoft.Json.JsonProperty("xmin", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public long Xmin { get; set; } = default!;

        [Newtonsoft.Json.JsonProperty("combinedDailyReport", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public CombinedDailyReport CombinedDailyReport { get; set; } = default!;

        [Newtonsoft.Json.JsonProperty("dateUI", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTimeOffset DateUI { get; set; } = default!;
    }

}
