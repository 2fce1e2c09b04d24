namespace FensaNor.EPRF.Domain.ReportAPI
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Text.Json.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "13.18.0.0 (NJsonSchema v10.8.0.0 (Newtonsoft.Json v13.0.1.0))")]
    public class DailyLA1WellProductionCalculation : BaseEntityType
    {
        [Newtonsoft.Json.JsonProperty("b_SplitRatio", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]

        public decimal? B_SplitRatio { get; set; }

        [Newtonsoft.Json.JsonProperty("b_Gas", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]

        public decimal? B_Gas { get; set; }

        [Newtonsoft.Json.JsonProperty("b_CGR", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]

        public decimal? B_CGR { get; set; }

        [Newtonsoft.Json.JsonProperty("b_Condensate", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]

        public decimal? B_Condensate { get; set; }

        [Newtonsoft.Json.JsonProperty("b_Water", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]

        public decimal? B_Water { get; set; }

        [Newtonsoft.Json.JsonProperty("c_SplitRatio", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]

        public decimal? C_SplitRatio { get; set; }

        [Newtonsoft.Json.JsonProperty("c_Gas", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]

        public decimal? C_Gas { get; set; }

        [Newtonsoft.Json.JsonProperty("c_CGR", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]

        public decimal? C_CGR { get; set; }

        [Newtonsoft.Json.JsonProperty("c_Condensate", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]

        public decimal? C_Condensate { get; set; }

        [Newtonsoft.Json.JsonProperty("c_Water", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]

        public decimal? C_Water { get; set; }

        [Newtonsoft.Json.JsonProperty("eL_SplitRatio", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]

        public decimal? EL_SplitRatio { get; set; }

        [Newtonsoft.Json.JsonProperty("eL_Gas", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]

        public decimal? EL_Gas { get; set; }

        [Newtonsoft.Json.JsonProperty("eL_CGR", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]

        public decimal? EL_CGR { get; set; }

        [Newtonsoft.Json.JsonProperty("eL_Condensate", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]

        public decimal? EL_Condensate { get; set; }

        [Newtonsoft.Json.JsonProperty("eL_Water", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]

        public decimal? EL_Water { get; set; }

        [Newtonsoft.Json.JsonProperty("i_SplitRatio", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]

        public decimal? I_SplitRatio { get; set; }

        [Newtonsoft.Json.JsonProperty("i_Gas", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]

        public decimal? I_Gas { get; set; }

        [Newtonsoft.Json.JsonProperty("i_CGR", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]

        public decimal? I_CGR { get; set; }

        [Newtonsoft.Json.JsonProperty("i_Condensate", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]

        public decimal? I_Condensate { get; set; }

        [Newtonsoft.Json.JsonProperty("i_Water", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]

        public decimal? I_Water { get; set; }

        [Newtonsoft.Json.JsonProperty("id", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]

        public long Id { get; set; }

        [Newtonsoft.Json.JsonProperty("extras", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]

        public string Extras { get; set; }

        [Newtonsoft.Json.JsonProperty("date", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]

        public System.DateTimeOffset Date { get; set; }

        [Newtonsoft.Json.JsonProperty("xmin", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]

        public long Xmin { get; set; }

        [Newtonsoft.Json.JsonProperty("wellName", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]

        public string WellName { get; set; }

        [Newtonsoft.Json.JsonProperty("productionZone", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]

        public string ProductionZone { get; set; }

        [Newtonsoft.Json.JsonProperty("fthp", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]

        public decimal? Fthp { get; set; }

        [Newtonsoft.Json.JsonProperty("tht", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]

        public decimal? Tht { get; set; }

        [Newtonsoft.Json.JsonProperty("chokePercentage", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]

        public decimal? ChokePercentage { get; set; }

        [Newtonsoft.Json.JsonProperty("coefficientGasA", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]

        public decimal? CoefficientGasA { get; set; }

        [Newtonsoft.Json.JsonProperty("coefficientGasB", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]

        public decimal? CoefficientGasB { get; set; }

        [Newtonsoft.Json.JsonProperty("coefficientCondA", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]

        public decimal? CoefficientCondA { get; set; }

        [Newtonsoft.Json.JsonProperty("coefficientCondB", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]

        public decimal? CoefficientCondB { get; set; }

        [Newtonsoft.Json.JsonProperty("coefficientWaterA", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]

        public decimal? CoefficientWaterA { get; set; }

        [Newtonsoft.Json.JsonProperty("coefficientWaterB", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]

        public decimal? CoefficientWaterB { get; set; }

        [Newtonsoft.Json.JsonProperty("qg", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]

        public decimal? Qg { get; set; }

        [Newtonsoft.Json.JsonProperty("flowingHours", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]

        public decimal? FlowingHours { get; set; }

        [Newtonsoft.Json.JsonProperty("wellProductionGas", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]

        public decimal? WellProductionGas { get; set; }

        [Newtonsoft.Json.JsonProperty("wellProductionCondensate", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]

        public decimal? WellProductionCondensate { get; set; }

        [Newtonsoft.Json.JsonProperty("wellProductionWater", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]

        public decimal? WellProductionWater { get; set; }

        [Newtonsoft.Json.JsonProperty("month", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]

        public System.DateTimeOffset Month { get; set; }

        [Newtonsoft.Json.JsonProperty("peReport", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]

        public PEReport PeReport { get; set; }
    }
}
