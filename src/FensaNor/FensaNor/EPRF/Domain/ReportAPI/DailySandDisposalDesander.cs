namespace FensaNor.EPRF.Domain.ReportAPI
{
    /// <summary>
    /// Daily Sand Disposal Desander
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "13.18.0.0 (NJsonSchema v10.8.0.0 (Newtonsoft.Json v13.0.1.0))")]
    public class DailySandDisposalDesander : BaseEntityType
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
        [Newtonsoft.Json.JsonProperty("sandDisposalDesanderName", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string SandDisposalDesanderName { get; set; } = default!;

        /// <summary>
        /// Nullable
        /// </summary>
        [Newtonsoft.Json.JsonProperty("status", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Status { get; set; } = default!;

        /// <summary>
        /// Nullable
        /// </summary>
        [Newtonsoft.Json.JsonProperty("statusRemark", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string StatusRemark { get; set; } = default!;

        /// <summary>
        /// Nullable
        /// </summary>
        [Newtonsoft.Json.JsonProperty("lastSandJettingDate", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTimeOffset? LastSandJettingDate { get; set; } = default!;

        /// <summary>
        /// Nullable
        /// </summary>
        [Newtonsoft.Json.JsonProperty("nextSandJettingDate", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTimeOffset? NextSandJettingDate { get; set; } = default!;

        /// <summary>
        /// Nullable
        /// </summary>
        [Newtonsoft.Json.JsonProperty("eastClusterJettingCycleNumber", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? EastClusterJettingCycleNumber { get; set; } = default!;

        /// <summary>
        /// Nullable
        /// </summary>
        [Newtonsoft.Json.JsonProperty("westClusterJettingCycleNumber", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? WestClusterJettingCycleNumber { get; set; } = default!;

        /// <summary>
        /// Nullable
        /// </summary>
        [Newtonsoft.Json.JsonProperty("lastSandDisposalDate", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTimeOffset? LastSandDisposalDate { get; set; } = default!;

        /// <summary>
        /// Nullable
        /// </summary>
        [Newtonsoft.Json.JsonProperty("drumCollectedNumber", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? DrumCollectedNumber { get; set; } = default!;

        /// <summary>
        /// Nullable
        /// </summary>
        [Newtonsoft.Json.JsonProperty("accumulatedSandDisposed", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? AccumulatedSandDisposed { get; set; } = default!;

        /// <summary>
        /// Nullable
        /// </summary>
        [Newtonsoft.Json.JsonProperty("highestMercuryReading", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? HighestMercuryReading { get; set; } = default!;

        /// <summary>
        /// Nullable
        /// </summary>
        [Newtonsoft.Json.JsonProperty("sandJettingRemarks", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string SandJettingRemarks { get; set; } = default!;

        [Newtonsoft.Json.JsonProperty("xmin", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public long Xmin { get; set; } = default!;

        [Newtonsoft.Json.JsonProperty("combinedDailyReport", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public CombinedDailyReport CombinedDailyReport { get; set; } = default!;

        [Newtonsoft.Json.JsonProperty("sandDisposalDesander", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public SandDisposalDesander SandDisposalDesander { get; set; } = default!;

        [Newtonsoft.Json.JsonProperty("dateUI", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTimeOffset DateUI { get; set; } = default!;

        [Newtonsoft.Json.JsonProperty("lastSandJettingDateUI", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTimeOffset? LastSandJettingDateUI { get; set; } = default!;

        [Newtonsoft.Json.JsonProperty("nextSandJettingDateUI", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTimeOffset? NextSandJettingDateUI { get; set; } = default!;
    }

}
