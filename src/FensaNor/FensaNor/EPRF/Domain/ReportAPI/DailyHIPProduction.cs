namespace FensaNor.EPRF.Domain.ReportAPI {
    using System = global::System;

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "13.18.0.0 (NJsonSchema v10.8.0.0 (Newtonsoft.Json v13.0.1.0))")]
    public class DailyHIPProduction : BaseEntityType {

        [Newtonsoft.Json.JsonProperty("id", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public long Id { get; set; }

        [Newtonsoft.Json.JsonProperty("extras", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Extras { get; set; }

        [Newtonsoft.Json.JsonProperty("date", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTimeOffset Date { get; set; }

        [Newtonsoft.Json.JsonProperty("hipCumulativeGasExport", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? HipCumulativeGasExport { get; set; }

        [Newtonsoft.Json.JsonProperty("hipGasExportGODCPlan", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? HipGasExportGODCPlan { get; set; }

        [Newtonsoft.Json.JsonProperty("hipCumulativeGasExportPerformanceStatus", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        [Newtonsoft.Json.JsonConverter(typeof(Newtonsoft.Json.Converters.StringEnumConverter))]
        public PerformanceStatus? HipCumulativeGasExportPerformanceStatus { get; set; }

        [Newtonsoft.Json.JsonProperty("hipCumulativeGasExportRemark", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string HipCumulativeGasExportRemark { get; set; }

        [Newtonsoft.Json.JsonProperty("hipCumulativeCondensateExport", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? HipCumulativeCondensateExport { get; set; }

        [Newtonsoft.Json.JsonProperty("hipCumulativeCondensateExportRemark", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string HipCumulativeCondensateExportRemark { get; set; }

        [Newtonsoft.Json.JsonProperty("hipCumulativeWaterProduction", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? HipCumulativeWaterProduction { get; set; }

        [Newtonsoft.Json.JsonProperty("hipCumulativeWaterProductionRemark", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string HipCumulativeWaterProductionRemark { get; set; }

        [Newtonsoft.Json.JsonProperty("fuelGas", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? FuelGas { get; set; }

        [Newtonsoft.Json.JsonProperty("fuelGasRemark", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string FuelGasRemark { get; set; }

        [Newtonsoft.Json.JsonProperty("hpVent", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? HpVent { get; set; }

        [Newtonsoft.Json.JsonProperty("hpVentRemark", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string HpVentRemark { get; set; }

        [Newtonsoft.Json.JsonProperty("lpVent", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? LpVent { get; set; }

        [Newtonsoft.Json.JsonProperty("lpVentRemark", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string LpVentRemark { get; set; }

        [Newtonsoft.Json.JsonProperty("waterContentInGas", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? WaterContentInGas { get; set; }

        [Newtonsoft.Json.JsonProperty("waterContentInGasRemark", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string WaterContentInGasRemark { get; set; }

        [Newtonsoft.Json.JsonProperty("condensateWaterCutMeterPercentage", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? CondensateWaterCutMeterPercentage { get; set; }

        [Newtonsoft.Json.JsonProperty("condensateWaterCutMeterPPM", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? CondensateWaterCutMeterPPM { get; set; }

        [Newtonsoft.Json.JsonProperty("condensateWaterCutMeterRemark", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string CondensateWaterCutMeterRemark { get; set; }

        [Newtonsoft.Json.JsonProperty("oilInWaterReading", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? OilInWaterReading { get; set; }

        [Newtonsoft.Json.JsonProperty("oilInWaterReadingRemark", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string OilInWaterReadingRemark { get; set; }

        [Newtonsoft.Json.JsonProperty("xmin", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public long Xmin { get; set; }

        [Newtonsoft.Json.JsonProperty("combinedDailyReport", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public CombinedDailyReport CombinedDailyReport { get; set; }

        [Newtonsoft.Json.JsonProperty("dateUI", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTimeOffset DateUI { get; set; }
    }
}
