namespace FensaNor.EPRF.Domain.ReportAPI {
    using System = global::System;

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "13.18.0.0 (NJsonSchema v10.8.0.0 (Newtonsoft.Json v13.0.1.0))")]
    public class DailyFPSOHelangProduction : BaseEntityType {

        [Newtonsoft.Json.JsonProperty("id", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public long Id { get; set; }

        [Newtonsoft.Json.JsonProperty("extras", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Extras { get; set; }

        [Newtonsoft.Json.JsonProperty("date", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTimeOffset Date { get; set; }

        [Newtonsoft.Json.JsonProperty("fpsoCumulativeGasExport", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? FpsoCumulativeGasExport { get; set; }

        [Newtonsoft.Json.JsonProperty("fpsoGasExportGODCPlan", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? FpsoGasExportGODCPlan { get; set; }

        [Newtonsoft.Json.JsonProperty("fpsoCumulativeGasExportPerformanceStatus", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        [Newtonsoft.Json.JsonConverter(typeof(Newtonsoft.Json.Converters.StringEnumConverter))]
        public PerformanceStatus? FpsoCumulativeGasExportPerformanceStatus { get; set; }

        [Newtonsoft.Json.JsonProperty("fpsoCumulativeGasExportRemark", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string FpsoCumulativeGasExportRemark { get; set; }

        [Newtonsoft.Json.JsonProperty("fpsoCumulativeCrudeOil", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? FpsoCumulativeCrudeOil { get; set; }

        [Newtonsoft.Json.JsonProperty("fpsoCumulativeCrudeOilRemark", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string FpsoCumulativeCrudeOilRemark { get; set; }

        [Newtonsoft.Json.JsonProperty("fpsoCrudeAPIReadingInletSep", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? FpsoCrudeAPIReadingInletSep { get; set; }

        [Newtonsoft.Json.JsonProperty("fpsoCrudeAPIReadingReceivingTankCOTNumber", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string FpsoCrudeAPIReadingReceivingTankCOTNumber { get; set; }

        [Newtonsoft.Json.JsonProperty("fpsoCrudeAPIReadingReceivingTank", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? FpsoCrudeAPIReadingReceivingTank { get; set; }

        [Newtonsoft.Json.JsonProperty("estimatedHIPCrudeToFPSO", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? EstimatedHIPCrudeToFPSO { get; set; }

        [Newtonsoft.Json.JsonProperty("estimatedHIPCrudeToFPSORemark", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string EstimatedHIPCrudeToFPSORemark { get; set; }

        [Newtonsoft.Json.JsonProperty("estimatedLWPCrudeToFPSO", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? EstimatedLWPCrudeToFPSO { get; set; }

        [Newtonsoft.Json.JsonProperty("estimatedLWPCrudeToFPSORemark", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string EstimatedLWPCrudeToFPSORemark { get; set; }

        [Newtonsoft.Json.JsonProperty("hipCondyDivertToFPSO", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? HipCondyDivertToFPSO { get; set; }

        [Newtonsoft.Json.JsonProperty("hipCondyDivertToFPSORemark", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string HipCondyDivertToFPSORemark { get; set; }

        [Newtonsoft.Json.JsonProperty("fpsoCumulativeWaterProduction", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? FpsoCumulativeWaterProduction { get; set; }

        [Newtonsoft.Json.JsonProperty("fpsoCumulativeWaterProductionRemark", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string FpsoCumulativeWaterProductionRemark { get; set; }

        [Newtonsoft.Json.JsonProperty("fpsoFlaring", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? FpsoFlaring { get; set; }

        [Newtonsoft.Json.JsonProperty("fpsoFlaringRemark", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string FpsoFlaringRemark { get; set; }

        [Newtonsoft.Json.JsonProperty("fpsoFuelGasConsumption", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? FpsoFuelGasConsumption { get; set; }

        [Newtonsoft.Json.JsonProperty("fpsoFuelGasConsumptionRemark", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string FpsoFuelGasConsumptionRemark { get; set; }

        [Newtonsoft.Json.JsonProperty("xmin", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public long Xmin { get; set; }

        [Newtonsoft.Json.JsonProperty("combinedDailyReport", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public CombinedDailyReport CombinedDailyReport { get; set; }

        [Newtonsoft.Json.JsonProperty("dateUI", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTimeOffset DateUI { get; set; }
    }
}
