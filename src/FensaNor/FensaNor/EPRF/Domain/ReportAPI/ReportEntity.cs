using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System.CodeDom.Compiler;

namespace FensaNor.EPRF.Domain.ReportAPI {
    [GeneratedCode("NJsonSchema", "13.18.0.0 (NJsonSchema v10.8.0.0 (Newtonsoft.Json v13.0.1.0))")]
    public class PEReport : BaseEntityType
    {
        [JsonProperty("id", Required = Required.Always, NullValueHandling = NullValueHandling.Ignore)]
        public long Id { get; set; }
 
        [JsonProperty("revision", Required = Required.Always, NullValueHandling = NullValueHandling.Ignore)]
        public int Revision { get; set; }
 
        [JsonProperty("date", Required = Required.Always, NullValueHandling = NullValueHandling.Ignore)]
        public DateTimeOffset Date { get; set; }
 
        [JsonProperty("approvals", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public System.Collections.Generic.ICollection<Approval> Approvals { get; set; }
 
        [JsonProperty("lastApproval", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public Approval LastApproval { get; set; }
 
        [JsonProperty("user", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string User { get; set; }
 
        [JsonProperty("lastUpdatedDateTime", Required = Required.Always, NullValueHandling = NullValueHandling.Ignore)]
        public DateTimeOffset LastUpdatedDateTime { get; set; }
 
        [JsonProperty("status", Required = Required.Always, NullValueHandling = NullValueHandling.Ignore)]
        [JsonConverter(typeof(StringEnumConverter))]
        public PEReportStatus Status { get; set; }
 
        [JsonProperty("remark", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Remark { get; set; }
 
        [JsonProperty("xmin", Required = Required.Always, NullValueHandling = NullValueHandling.Ignore)]
        public long Xmin { get; set; }
 
        [JsonProperty("dailyHIPSales", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public System.Collections.Generic.ICollection<DailyHIPSale> DailyHIPSales { get; set; }
 
        [JsonProperty("dailyFPSOSales", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public System.Collections.Generic.ICollection<DailyFPSOSale> DailyFPSOSales { get; set; }
 
        [JsonProperty("dailyGasMeterings", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public System.Collections.Generic.ICollection<DailyGasMetering> DailyGasMeterings { get; set; }
 
        [JsonProperty("dailyCondensateCalculateds", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public System.Collections.Generic.ICollection<DailyCondensateCalculated> DailyCondensateCalculateds { get; set; }
 
        [JsonProperty("monthlyHIPSale", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public MonthlyHIPSale MonthlyHIPSale { get; set; }
 
        [JsonProperty("monthlyFPSOSale", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public MonthlyFPSOSale MonthlyFPSOSale { get; set; }
 
        [JsonProperty("dailyHIPFieldDs", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public System.Collections.Generic.ICollection<DailyHIPFieldD> DailyHIPFieldDs { get; set; }
 
        [JsonProperty("dailyFPSOFieldDs", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public System.Collections.Generic.ICollection<DailyFPSOFieldD> DailyFPSOFieldDs { get; set; }
 
        [JsonProperty("monthlyHIPFieldMY", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public MonthlyHIPFieldMY MonthlyHIPFieldMY { get; set; }
 
        [JsonProperty("monthlyFPSOFieldMY", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public MonthlyFPSOFieldMY MonthlyFPSOFieldMY { get; set; }
 
        [JsonProperty("monthlyReservoirs", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public System.Collections.Generic.ICollection<MonthlyReservoir> MonthlyReservoirs { get; set; }
 
        [JsonProperty("monthlyReservoirProductions", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public System.Collections.Generic.ICollection<MonthlyReservoirProduction> MonthlyReservoirProductions { get; set; }
 
        [JsonProperty("monthlyWellProductions", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public System.Collections.Generic.ICollection<MonthlyWellProduction> MonthlyWellProductions { get; set; }
 
        [JsonProperty("monthlyWellTests", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public System.Collections.Generic.ICollection<MonthlyWellTest> MonthlyWellTests { get; set; }
 
        [JsonProperty("dailyEstimatedWellGasProductions", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public System.Collections.Generic.ICollection<DailyEstimatedWellGasProduction> DailyEstimatedWellGasProductions { get; set; }
 
        [JsonProperty("dailyAllocatedWellGasProductions", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public System.Collections.Generic.ICollection<DailyAllocatedWellGasProduction> DailyAllocatedWellGasProductions { get; set; }
 
        [JsonProperty("dailyEstimatedWellCondensateProductions", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public System.Collections.Generic.ICollection<DailyEstimatedWellCondensateProduction> DailyEstimatedWellCondensateProductions { get; set; }
 
        [JsonProperty("dailyAllocatedWellCondensateProductions", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public System.Collections.Generic.ICollection<DailyAllocatedWellCondensateProduction> DailyAllocatedWellCondensateProductions { get; set; }
 
        [JsonProperty("dailyEstimatedWellWaterProductions", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public System.Collections.Generic.ICollection<DailyEstimatedWellWaterProduction> DailyEstimatedWellWaterProductions { get; set; }
 
        [JsonProperty("dailyAllocatedWellWaterProductions", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public System.Collections.Generic.ICollection<DailyAllocatedWellWaterProduction> DailyAllocatedWellWaterProductions { get; set; }
 
        [JsonProperty("dailyHL1WellProductionCalculations", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public System.Collections.Generic.ICollection<DailyHL1WellProductionCalculation> DailyHL1WellProductionCalculations { get; set; }
 
        [JsonProperty("dailyHL2WellProductionCalculations", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public System.Collections.Generic.ICollection<DailyHL2WellProductionCalculation> DailyHL2WellProductionCalculations { get; set; }
 
        [JsonProperty("dailyHL3WellProductionCalculations", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public System.Collections.Generic.ICollection<DailyHL3WellProductionCalculation> DailyHL3WellProductionCalculations { get; set; }
 
        [JsonProperty("dailyHL4WellProductionCalculations", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public System.Collections.Generic.ICollection<DailyHL4WellProductionCalculation> DailyHL4WellProductionCalculations { get; set; }
 
        [JsonProperty("dailyHL5WellProductionCalculations", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public System.Collections.Generic.ICollection<DailyHL5WellProductionCalculation> DailyHL5WellProductionCalculations { get; set; }
 
        [JsonProperty("dailyHL6WellProductionCalculations", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public System.Collections.Generic.ICollection<DailyHL6WellProductionCalculation> DailyHL6WellProductionCalculations { get; set; }
 
        [JsonProperty("dailyHL7WellProductionCalculations", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public System.Collections.Generic.ICollection<DailyHL7WellProductionCalculation> DailyHL7WellProductionCalculations { get; set; }
 
        [JsonProperty("dailyHL8WellProductionCalculations", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public System.Collections.Generic.ICollection<DailyHL8WellProductionCalculation> DailyHL8WellProductionCalculations { get; set; }
 
        [JsonProperty("dailyHL9WellProductionCalculations", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public System.Collections.Generic.ICollection<DailyHL9WellProductionCalculation> DailyHL9WellProductionCalculations { get; set; }
 
        [JsonProperty("dailyHL10WellProductionCalculations", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public System.Collections.Generic.ICollection<DailyHL10WellProductionCalculation> DailyHL10WellProductionCalculations { get; set; }
 
        [JsonProperty("dailyHL11WellProductionCalculations", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public System.Collections.Generic.ICollection<DailyHL11WellProductionCalculation> DailyHL11WellProductionCalculations { get; set; }
 
        [JsonProperty("dailyHL12WellProductionCalculations", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public System.Collections.Generic.ICollection<DailyHL12WellProductionCalculation> DailyHL12WellProductionCalculations { get; set; }
 
        [JsonProperty("dailyHM1WellProductionCalculations", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public System.Collections.Generic.ICollection<DailyHM1WellProductionCalculation> DailyHM1WellProductionCalculations { get; set; }
 
        [JsonProperty("dailyHM2WellProductionCalculations", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public System.Collections.Generic.ICollection<DailyHM2WellProductionCalculation> DailyHM2WellProductionCalculations { get; set; }
 
        [JsonProperty("dailyHM3WellProductionCalculations", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public System.Collections.Generic.ICollection<DailyHM3WellProductionCalculation> DailyHM3WellProductionCalculations { get; set; }
 
        [JsonProperty("dailyHM4WellProductionCalculations", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public System.Collections.Generic.ICollection<DailyHM4WellProductionCalculation> DailyHM4WellProductionCalculations { get; set; }
 
        [JsonProperty("dailyHM5WellProductionCalculations", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public System.Collections.Generic.ICollection<DailyHM5WellProductionCalculation> DailyHM5WellProductionCalculations { get; set; }
 
        [JsonProperty("dailyLA1WellProductionCalculations", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public System.Collections.Generic.ICollection<DailyLA1WellProductionCalculation> DailyLA1WellProductionCalculations { get; set; }
 
        [JsonProperty("dailyLA2WellProductionCalculations", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public System.Collections.Generic.ICollection<DailyLA2WellProductionCalculation> DailyLA2WellProductionCalculations { get; set; }
 
        [JsonProperty("dailyLA3WellProductionCalculations", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public System.Collections.Generic.ICollection<DailyLA3WellProductionCalculation> DailyLA3WellProductionCalculations { get; set; }
 
        [JsonProperty("dailyBU1ST1WellProductionCalculations", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public System.Collections.Generic.ICollection<DailyBU1ST1WellProductionCalculation> DailyBU1ST1WellProductionCalculations { get; set; }
 
        [JsonProperty("dailyBU2WellProductionCalculations", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public System.Collections.Generic.ICollection<DailyBU2WellProductionCalculation> DailyBU2WellProductionCalculations { get; set; }
 
        [JsonProperty("dailyBU3WellProductionCalculations", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public System.Collections.Generic.ICollection<DailyBU3WellProductionCalculation> DailyBU3WellProductionCalculations { get; set; }
 
        [JsonProperty("dateUI", Required = Required.Always, NullValueHandling = NullValueHandling.Ignore)]
        public DateTimeOffset DateUI { get; set; }

    }

    [GeneratedCode("NJsonSchema", "13.18.0.0 (NJsonSchema v10.8.0.0 (Newtonsoft.Json v13.0.1.0))")]
    public class DailyHIPSale : BaseEntityType
    {
        [JsonProperty("id", Required = Required.Always, NullValueHandling = NullValueHandling.Ignore)]
        public long Id { get; set; }
 
        [JsonProperty("extras", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Extras { get; set; }
 
        [JsonProperty("date", Required = Required.Always, NullValueHandling = NullValueHandling.Ignore)]
        public DateTimeOffset Date { get; set; }
 
        [JsonProperty("xmin", Required = Required.Always, NullValueHandling = NullValueHandling.Ignore)]
        public long Xmin { get; set; }
 
        [JsonProperty("gasStreamC1_C4_MMscf", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public decimal? GasStreamC1_C4_MMscf { get; set; }
 
        [JsonProperty("gasStreamC1_C4_MMBtu", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public decimal? GasStreamC1_C4_MMBtu { get; set; }
 
        [JsonProperty("gasStreamGHV", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public decimal? GasStreamGHV { get; set; }
 
        [JsonProperty("gasStreamC5Plus", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public decimal? GasStreamC5Plus { get; set; }
 
        [JsonProperty("condensateStreamC1_C4_MMscf", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public decimal? CondensateStreamC1_C4_MMscf { get; set; }
 
        [JsonProperty("condensateStreamC1_C4_MMBtu", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public decimal? CondensateStreamC1_C4_MMBtu { get; set; }
 
        [JsonProperty("condensateStreamGHV", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public decimal? CondensateStreamGHV { get; set; }
 
        [JsonProperty("condensateStreamC5Plus", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public decimal? CondensateStreamC5Plus { get; set; }
 
        [JsonProperty("totalNetProductionC1_C4_MMscf", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public decimal? TotalNetProductionC1_C4_MMscf { get; set; }
 
        [JsonProperty("totalNetProductionC1_C4_MMBtu", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public decimal? TotalNetProductionC1_C4_MMBtu { get; set; }
 
        [JsonProperty("totalNetProductionC5Plus", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public decimal? TotalNetProductionC5Plus { get; set; }
 
        [JsonProperty("meteredProductionGas", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public decimal? MeteredProductionGas { get; set; }
 
        [JsonProperty("meteredProductionCond", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public decimal? MeteredProductionCond { get; set; }
 
        [JsonProperty("yieldGasStreamC1_C4", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public decimal? YieldGasStreamC1_C4 { get; set; }
 
        [JsonProperty("yieldGasStreamC5Plus", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public decimal? YieldGasStreamC5Plus { get; set; }
 
        [JsonProperty("yieldCondStreamC1_C4", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public decimal? YieldCondStreamC1_C4 { get; set; }
 
        [JsonProperty("yieldCondStreamC5Plus", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public decimal? YieldCondStreamC5Plus { get; set; }
 
        [JsonProperty("exportYieldC1_C4", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public decimal? ExportYieldC1_C4 { get; set; }
 
        [JsonProperty("exportYieldC5Plus", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public decimal? ExportYieldC5Plus { get; set; }
 
        [JsonProperty("month", Required = Required.Always, NullValueHandling = NullValueHandling.Ignore)]
        public DateTimeOffset Month { get; set; }
 
        [JsonProperty("peReport", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public PEReport PeReport { get; set; }

    }

    [GeneratedCode("NJsonSchema", "13.18.0.0 (NJsonSchema v10.8.0.0 (Newtonsoft.Json v13.0.1.0))")]
    public class DailyFPSOSale : BaseEntityType
    {
        [JsonProperty("id", Required = Required.Always, NullValueHandling = NullValueHandling.Ignore)]
        public long Id { get; set; }
 
        [JsonProperty("extras", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Extras { get; set; }
 
        [JsonProperty("date", Required = Required.Always, NullValueHandling = NullValueHandling.Ignore)]
        public DateTimeOffset Date { get; set; }
 
        [JsonProperty("xmin", Required = Required.Always, NullValueHandling = NullValueHandling.Ignore)]
        public long Xmin { get; set; }
 
        [JsonProperty("gasStreamC1_C4_MMscf", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public decimal? GasStreamC1_C4_MMscf { get; set; }
 
        [JsonProperty("gasStreamC1_C4_MMBtu", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public decimal? GasStreamC1_C4_MMBtu { get; set; }
 
        [JsonProperty("gasStreamGHV", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public decimal? GasStreamGHV { get; set; }
 
        [JsonProperty("gasStreamC5Plus", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public decimal? GasStreamC5Plus { get; set; }
 
        [JsonProperty("month", Required = Required.Always, NullValueHandling = NullValueHandling.Ignore)]
        public DateTimeOffset Month { get; set; }
 
        [JsonProperty("peReport", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public PEReport PeReport { get; set; }

    }
 
    [GeneratedCode("NJsonSchema", "13.18.0.0 (NJsonSchema v10.8.0.0 (Newtonsoft.Json v13.0.1.0))")]
    public class DailyGasMetering : BaseEntityType
    {
        [JsonProperty("id", Required = Required.Always, NullValueHandling = NullValueHandling.Ignore)]
        public long Id { get; set; }
 
        [JsonProperty("extras", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Extras { get; set; }
 
        [JsonProperty("date", Required = Required.Always, NullValueHandling = NullValueHandling.Ignore)]
        public DateTimeOffset Date { get; set; }
 
        [JsonProperty("xmin", Required = Required.Always, NullValueHandling = NullValueHandling.Ignore)]
        public long Xmin { get; set; }
 
        [JsonProperty("stdVolC1_C4", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public decimal? StdVolC1_C4 { get; set; }
 
        [JsonProperty("energyC1_C4", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public decimal? EnergyC1_C4 { get; set; }
 
        [JsonProperty("liqStdVolC5Plus", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public decimal? LiqStdVolC5Plus { get; set; }
 
        [JsonProperty("month", Required = Required.Always, NullValueHandling = NullValueHandling.Ignore)]
        public DateTimeOffset Month { get; set; }
 
        [JsonProperty("peReport", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public PEReport PeReport { get; set; }

    }
}
