namespace FensaNor.EPRF.Domain.ReportAPI
{
    using System;
    
    using System.Collections.Concurrent;
    using System.ComponentModel.DataAnnotations;
    using System.Diagnostics.CodeAnalysis;
    using System.Linq.Expressions;
    using System.Runtime.CompilerServices;
    using Newtonsoft.Json;
    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "13.18.0.0 (NJsonSchema v10.8.0.0 (Newtonsoft.Json v13.0.1.0))")]
    public class DailyKawasakiExportCompressor : BaseEntityType
    {
        
        [Newtonsoft.Json.JsonPropertyAttribute("id", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public long Id { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("extras", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Extras { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("kawasakiExportCompressorName", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string KawasakiExportCompressorName { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("date", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTimeOffset Date { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("speedControl", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string SpeedControl { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("speed", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? Speed { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("pressureSuct", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? PressureSuct { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("pressureDisc", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? PressureDisc { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("throughPut", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? ThroughPut { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("afterCoolerDischLP", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? AfterCoolerDischLP { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("afterCoolerDischHP", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? AfterCoolerDischHP { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("recycleValueLP", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? RecycleValueLP { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("recycleValueHP", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? RecycleValueHP { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("surgeDeviationLP", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? SurgeDeviationLP { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("surgeDeviationHP", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? SurgeDeviationHP { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("axialDisp1", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? AxialDisp1 { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("axialDisp2", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? AxialDisp2 { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("primaryVentDE", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? PrimaryVentDE { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("primaryVentNDE", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? PrimaryVentNDE { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("deVibrationX", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? DeVibrationX { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("deVibrationY", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? DeVibrationY { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("ndeVibrationX", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? NdeVibrationX { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("ndeVibrationY", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? NdeVibrationY { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("outboardThrustBrgTE801", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? OutboardThrustBrgTE801 { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("outboardThrustBrgTE802", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? OutboardThrustBrgTE802 { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("inboardThrustBrgTE803", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? InboardThrustBrgTE803 { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("inboardThrustBrgTE804", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? InboardThrustBrgTE804 { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("ndeJournalBrgTE805", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? NdeJournalBrgTE805 { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("ndeJournalBrgTE806", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? NdeJournalBrgTE806 { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("deJournalBrgTE807", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? DeJournalBrgTE807 { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("deJournalBrgTE808", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? DeJournalBrgTE808 { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("remark", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Remark { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("xmin", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public long Xmin { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("combinedDailyReport", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public FensaNor.EPRF.Domain.ReportAPI.CombinedDailyReport CombinedDailyReport { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("kawasakiExportCompressor", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public FensaNor.EPRF.Domain.ReportAPI.KawasakiExportCompressor KawasakiExportCompressor { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("dateUI", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTimeOffset DateUI { get; set; }
    
        public DailyKawasakiExportCompressor()
        {
        }
    }

}
