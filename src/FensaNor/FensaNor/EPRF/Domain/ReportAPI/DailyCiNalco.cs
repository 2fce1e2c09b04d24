namespace FensaNor.EPRF.Domain.ReportAPI
{
    /// <summary>
    /// Daily CiNalco
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "13.18.0.0 (NJsonSchema v10.8.0.0 (Newtonsoft.Json v13.0.1.0))")]
    public class DailyCiNalco : BaseEntityType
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
        [Newtonsoft.Json.JsonProperty("yesterdayLevel", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? YesterdayLevel { get; set; } = default!;

        /// <summary>
        /// Nullable
        /// </summary>
        [Newtonsoft.Json.JsonProperty("todayLevel", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? TodayLevel { get; set; } = default!;

        /// <summary>
        /// Nullable
        /// </summary>
        [Newtonsoft.Json.JsonProperty("levelDrop", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? LevelDrop { get; set; } = default!;

        /// <summary>
        /// Nullable
        /// </summary>
        [Newtonsoft.Json.JsonProperty("actualConsumption", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? ActualConsumption { get; set; } = default!;

        /// <summary>
        /// Nullable
        /// </summary>
        [Newtonsoft.Json.JsonProperty("dailyTargetRate", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? DailyTargetRate { get; set; } = default!;

        /// <summary>
        /// Nullable
        /// </summary>
        [Newtonsoft.Json.JsonProperty("deviation", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? Deviation { get; set; } = default!;

        /// <summary>
        /// Nullable
        /// </summary>
        [Newtonsoft.Json.JsonProperty("wellInjectionTarget", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? WellInjectionTarget { get; set; } = default!;

        /// <summary>
        /// Nullable
        /// </summary>
        [Newtonsoft.Json.JsonProperty("wellActualInjection", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? WellActualInjection { get; set; } = default!;

        /// <summary>
        /// Nullable
        /// </summary>
        [Newtonsoft.Json.JsonProperty("trunkLineInjectionTarget", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? TrunkLineInjectionTarget { get; set; } = default!;

        /// <summary>
        /// Nullable
        /// </summary>
        [Newtonsoft.Json.JsonProperty("trunkLineActualInjection", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? TrunkLineActualInjection { get; set; } = default!;

        /// <summary>
        /// Nullable
        /// </summary>
        [Newtonsoft.Json.JsonProperty("lwpInjectionTarget", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? LwpInjectionTarget { get; set; } = default!;

        /// <summary>
        /// Nullable
        /// </summary>
        [Newtonsoft.Json.JsonProperty("lwpActualInjection", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? LwpActualInjection { get; set; } = default!;

        /// <summary>
        /// Nullable
        /// </summary>
        [Newtonsoft.Json.JsonProperty("toteTank", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? ToteTank { get; set; } = default!;

        /// <summary>
        /// Nullable
        /// </summary>
        [Newtonsoft.Json.JsonProperty("drum", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? Drum { get; set; } = default!;

        [Newtonsoft.Json.JsonProperty("xmin", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public long Xmin { get; set; } = default!;

        [Newtonsoft.Json.JsonProperty("combinedDailyReport", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public CombinedDailyReport CombinedDailyReport { get; set; } = default!;

        [Newtonsoft.Json.JsonProperty("dateUI", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTimeOffset DateUI { get; set; } = default!;
    }

}
