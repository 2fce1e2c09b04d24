
namespace FensaNor.EPRF.Domain.ReportAPI
{

    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "13.18.0.0 (NJsonSchema v10.8.0.0 (Newtonsoft.Json v13.0.1.0))")]
    public class DailyBU1ST1WellProductionCalculation : BaseEntityType
    {
        /// <summary>Z2 Split Ratio</summary>
        [Newtonsoft.Json.JsonProperty("z2_SplitRatio", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? Z2_SplitRatio { get; set; }

        /// <summary>Z2 Gas</summary>
        [Newtonsoft.Json.JsonProperty("z2_Gas", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? Z2_Gas { get; set; }

        /// <summary>Z2 CGR</summary>
        [Newtonsoft.Json.JsonProperty("z2_CGR", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? Z2_CGR { get; set; }

        /// <summary>Z2 Condensate</summary>
        [Newtonsoft.Json.JsonProperty("z2_Condensate", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? Z2_Condensate { get; set; }

        /// <summary>Z2 Water</summary>
        [Newtonsoft.Json.JsonProperty("z2_Water", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? Z2_Water { get; set; }

        /// <summary>Z3 Split Ratio</summary>
        [Newtonsoft.Json.JsonProperty("z3_SplitRatio", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? Z3_SplitRatio { get; set; }

        /// <summary>Z3 Gas</summary>
        [Newtonsoft.Json.JsonProperty("z3_Gas", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? Z3_Gas { get; set; }

        /// <summary>Z3 CGR</summary>
        [Newtonsoft.Json.JsonProperty("z3_CGR", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? Z3_CGR { get; set; }

        /// <summary>Z3 Condensate</summary>
        [Newtonsoft.Json.JsonProperty("z3_Condensate", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? Z3_Condensate { get; set; }

        /// <summary>Z3 Water</summary>
        [Newtonsoft.Json.JsonProperty("z3_Water", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? Z3_Water { get; set; }

        /// <summary>Z4 Split Ratio</summary>
        [Newtonsoft.Json.JsonProperty("z4_SplitRatio", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? Z4_SplitRatio { get; set; }

        /// <summary>Z4 Gas</summary>
        [Newtonsoft.Json.JsonProperty("z4_Gas", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? Z4_Gas { get; set; }

        /// <summary>Z4 CGR</summary>
        [Newtonsoft.Json.JsonProperty("z4_CGR", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? Z4_CGR { get; set; }

        /// <summary>Z4 Condensate</summary>
        [Newtonsoft.Json.JsonProperty("z4_Condensate", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? Z4_Condensate { get; set; }

        /// <summary>Z4 Water</summary>
        [Newtonsoft.Json.JsonProperty("z4_Water", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? Z4_Water { get; set; }

        [Newtonsoft.Json.JsonProperty("id", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public long Id { get; set; }

        [Newtonsoft.Json.JsonProperty("extras", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Extras { get; set; }

        [Newtonsoft.Json.JsonProperty("date", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTimeOffset Date { get; set; }

        [Newtonsoft.Json.JsonProperty("xmin", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public long Xmin { get; set; }

        /// <summary>well name (a type of text field)</summary>
        [Newtonsoft.Json.JsonProperty("wellName", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string WellName { get; set; }

        /// <summary>production zone (also a text field)</summary>
        [Newtonsoft.Json.JsonProperty("productionZone", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string ProductionZone { get; set; }

        [Newtonsoft.Json.JsonProperty("fthp", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? Fthp { get; set; }

        [Newtonsoft.Json.JsonProperty("tht", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? Tht { get; set; }

        /// <summary>Choke percentage</summary>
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

        /// <summary>Well Production Gas</summary>
        [Newtonsoft.Json.JsonProperty("wellProductionGas", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? WellProductionGas { get; set; }

        /// <summary>Well Production Condensate</summary>
        [Newtonsoft.Json.JsonProperty("wellProductionCondensate", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? WellProductionCondensate { get; set; }

        /// <summary>Well Production Water</summary>
        [Newtonsoft.Json.JsonProperty("wellProductionWater", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? WellProductionWater { get; set; }

        [Newtonsoft.Json.JsonProperty("month", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTimeOffset Month { get; set; }

        /// <summary>PE Report</summary>
        [Newtonsoft.Json.JsonProperty("peReport", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public PEReport PeReport { get; set; }

    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "13.18.0.0 (NJsonSchema v10.8.0.0 (Newtonsoft.Json v13.0.1.0))")]
    public class DailyBU2WellProductionCalculation : BaseEntityType
    {
        /// <summary>Z1 Split Ratio</summary>
        [Newtonsoft.Json.JsonProperty("z1_SplitRatio", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? Z1_SplitRatio { get; set; }

        /// <summary>Z1 Gas</summary>
        [Newtonsoft.Json.JsonProperty("z1_Gas", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? Z1_Gas { get; set; }

        /// <summary>Z1 CGR</summary>
        [Newtonsoft.Json.JsonProperty("z1_CGR", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? Z1_CGR { get; set; }

        /// <summary>Z1 Condensate</summary>
        [Newtonsoft.Json.JsonProperty("z1_Condensate", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? Z1_Condensate { get; set; }

        /// <summary>Z1 Water</summary>
        [Newtonsoft.Json.JsonProperty("z1_Water", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? Z1_Water { get; set; }

        [Newtonsoft.Json.JsonProperty("id", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public long Id { get; set; }

        [Newtonsoft.Json.JsonProperty("extras", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Extras { get; set; }

        [Newtonsoft.Json.JsonProperty("date", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTimeOffset Date { get; set; }

        [Newtonsoft.Json.JsonProperty("xmin", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public long Xmin { get; set; }

        /// <summary>well name (a type of text field)</summary>
        [Newtonsoft.Json.JsonProperty("wellName", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string WellName { get; set; }

        /// <summary>production zone (also a text field)</summary>
        [Newtonsoft.Json.JsonProperty("productionZone", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string ProductionZone { get; set; }

        [Newtonsoft.Json.JsonProperty("fthp", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? Fthp { get; set; }

        [Newtonsoft.Json.JsonProperty("tht", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? Tht { get; set; }

        /// <summary>Choke percentage</summary>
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

        /// <summary>Well Production Gas</summary>
        [Newtonsoft.Json.JsonProperty("wellProductionGas", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? WellProductionGas { get; set; }

        /// <summary>Well Production Condensate</summary>
        [Newtonsoft.Json.JsonProperty("wellProductionCondensate", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? WellProductionCondensate { get; set; }

        /// <summary>Well Production Water</summary>
        [Newtonsoft.Json.JsonProperty("wellProductionWater", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? WellProductionWater { get; set; }

        [Newtonsoft.Json.JsonProperty("month", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTimeOffset Month { get; set; }

        /// <summary>PE Report</summary>
        [Newtonsoft.Json.JsonProperty("peReport", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public PEReport PeReport { get; set; }

    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "13.18.0.0 (NJsonSchema v10.8.0.0 (Newtonsoft.Json v13.0.1.0))")]
    public class DailyBU3WellProductionCalculation : BaseEntityType
    {
        /// <summary>Z1 Split Ratio</summary>
        [Newtonsoft.Json.JsonProperty("z1_SplitRatio", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? Z1_SplitRatio { get; set; }

        /// <summary>Z1 Gas</summary>
        [Newtonsoft.Json.JsonProperty("z1_Gas", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? Z1_Gas { get; set; }

        /// <summary>Z1 CGR</summary>
        [Newtonsoft.Json.JsonProperty("z1_CGR", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? Z1_CGR { get; set; }

        /// <summary>Z1 Condensate</summary>
        [Newtonsoft.Json.JsonProperty("z1_Condensate", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? Z1_Condensate { get; set; }

        /// <summary>Z1 Water</summary>
        [Newtonsoft.Json.JsonProperty("z1_Water", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? Z1_Water { get; set; }

        [Newtonsoft.Json.JsonProperty("id", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public long Id { get; set; }

        [Newtonsoft.Json.JsonProperty("extras", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Extras { get; set; }

        [Newtonsoft.Json.JsonProperty("date", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTimeOffset Date { get; set; }

        [Newtonsoft.Json.JsonProperty("xmin", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public long Xmin { get; set; }

        /// <summary>well name (a type of text field)</summary>
        [Newtonsoft.Json.JsonProperty("wellName", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string WellName { get; set; }

        /// <summary>production zone (also a text field)</summary>
        [Newtonsoft.Json.JsonProperty("productionZone", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string ProductionZone { get; set; }

        [Newtonsoft.Json.JsonProperty("fthp", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? Fthp { get; set; }

        [Newtonsoft.Json.JsonProperty("tht", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? Tht { get; set; }

        /// <summary>Choke percentage</summary>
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

        /// <summary>Well Production Gas</summary>
        [Newtonsoft.Json.JsonProperty("wellProductionGas", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? WellProductionGas { get; set; }

        /// <summary>Well Production Condensate</summary>
        [Newtonsoft.Json.JsonProperty("wellProductionCondensate", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? WellProductionCondensate { get; set; }

        /// <summary>Well Production Water</summary>
        [Newtonsoft.Json.JsonProperty("wellProductionWater", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? WellProductionWater { get; set; }

        [Newtonsoft.Json.JsonProperty("month", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTimeOffset Month { get; set; }

        /// <summary>PE Report</summary>
        [Newtonsoft.Json.JsonProperty("peReport", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public PEReport PeReport { get; set; }

    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("NSwag", "13.18.0.0 (NJsonSchema v10.8.0.0 (Newtonsoft.Json v13.0.1.0))")]
    public class ApiException : System.Exception
    {
        public int StatusCode { get; private set; }

        public string Response { get; private set; }

        public System.Collections.Generic.IReadOnlyDictionary<string, System.Collections.Generic.IEnumerable<string>> Headers { get; private set; }

        public ApiException(string message, int statusCode, string response, System.Collections.Generic.IReadOnlyDictionary<string, System.Collections.Generic.IEnumerable<string>> headers, System.Exception innerException)
            : base(message + "\n\nStatus: " + statusCode + "\nResponse: \n" + ((response == null) ? "(null)" : response.Substring(0, response.Length >= 512 ? 512 : response.Length)), innerException)
        {
            StatusCode = statusCode;
            Response = response;
            Headers = headers;
        }

        public override string ToString()
        {
            return string.Format("HTTP Response: \n\n{0}\n\n{1}", Response, base.ToString());
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("NSwag", "13.18.0.0 (NJsonSchema v10.8.0.0 (Newtonsoft.Json v13.0.1.0))")]
    public class ApiException<TResult> : ApiException
    {
        public TResult Result { get; private set; }

        public ApiException(string message, int statusCode, string response, System.Collections.Generic.IReadOnlyDictionary<string, System.Collections.Generic.IEnumerable<string>> headers, TResult result, System.Exception innerException)
            : base(message, statusCode, response, headers, innerException)
        {
            Result = result;
        }
    }

}
