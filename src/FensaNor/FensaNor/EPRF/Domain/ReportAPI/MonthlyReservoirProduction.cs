/*
 * Carries one monthly production record, tied to a reservoir by name and linked to a production
 * zone; Newtonsoft.Json maps every property and the class holds no logic. Compared with the
 * monthly reservoir row, it replaces the well link with a free-text ReservoirName and the split
 * ratios with contribution percentages, and it has no DateUI. Nullable decimals keep unreported
 * figures null on input and out of the output. Id, Xmin, Month and Date are value types that keep
 * their defaults when absent.
 */
namespace FensaNor.EPRF.Domain.ReportAPI
{
    /// <summary>
    /// Entity class for the `monthlyReservoirProduction` collection.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "13.18.0.0 (NJsonSchema v10.8.0.0 (Newtonsoft.Json v13.0.1.0))")]
    public partial class MonthlyReservoirProduction : BaseEntityType
    {
        [Newtonsoft.Json.JsonProperty("id", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public long Id { get; set; }

        [Newtonsoft.Json.JsonProperty("extras", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Extras { get; set; }

        /// <summary>
        /// ReservoirName is plain text with no navigation object behind it, so nothing here checks
        /// it against another entity. A null name is dropped from the output.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("reservoirName", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string ReservoirName { get; set; }

        /// <summary>
        /// Contribution percentages are stored as given. Nothing requires contributions across
        /// records to add up to 100, so three rows of 40 each are accepted.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("contributionGasPercentage", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? ContributionGasPercentage { get; set; }

        [Newtonsoft.Json.JsonProperty("contributionCondensatePercentage", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? ContributionCondensatePercentage { get; set; }

        [Newtonsoft.Json.JsonProperty("monthlyProductionGas", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? MonthlyProductionGas { get; set; }

        [Newtonsoft.Json.JsonProperty("monthlyProductionCondensate", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? MonthlyProductionCondensate { get; set; }

        [Newtonsoft.Json.JsonProperty("monthlyProductionWater", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? MonthlyProductionWater { get; set; }

        /// <summary>
        /// The CGR, WGR and water-cut values are held, not calculated from the monthly volumes. An
        /// update to MonthlyProductionWater does not change MonthlyProductionWaterCut.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("monthlyProductionCGR", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? MonthlyProductionCGR { get; set; }

        [Newtonsoft.Json.JsonProperty("monthlyProductionWGR", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? MonthlyProductionWGR { get; set; }

        [Newtonsoft.Json.JsonProperty("monthlyProductionWaterCut", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? MonthlyProductionWaterCut { get; set; }

        [Newtonsoft.Json.JsonProperty("cumulativeProductionGas", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? CumulativeProductionGas { get; set; }

        [Newtonsoft.Json.JsonProperty("cumulativeProductionCondensate", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? CumulativeProductionCondensate { get; set; }

        [Newtonsoft.Json.JsonProperty("cumulativeProductionWater", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? CumulativeProductionWater { get; set; }

        /// <summary>
        /// An absent key leaves Xmin at 0. Because it is a non-nullable long,
        /// NullValueHandling.Ignore does not omit it on output.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("xmin", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public long Xmin { get; set; }

        /// <summary>
        /// Month and Date are separate values, and nothing here requires Date to fall inside Month.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("month", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTimeOffset Month { get; set; }

        [Newtonsoft.Json.JsonProperty("date", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTimeOffset Date { get; set; }

        /// <summary>
        /// ProductionZone.MonthlyReservoirProductions may list this object. With both directions
        /// populated, default Newtonsoft.Json settings throw on the self-referencing loop during
        /// serialization.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("productionZone", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public ProductionZone ProductionZone { get; set; }

        [Newtonsoft.Json.JsonProperty("peReport", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public PEReport PeReport { get; set; }

    }

}
