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
    public class DailyRollsRoyceRB211Engine : BaseEntityType
    {
        
        [Newtonsoft.Json.JsonPropertyAttribute("id", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public long Id { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("extras", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Extras { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("rollsRoyceRB211EngineName", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string RollsRoyceRB211EngineName { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("date", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTimeOffset Date { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("ggN1", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? GgN1 { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("ggN2", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? GgN2 { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("ptN3", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? PtN3 { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("ggctBrgLO", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? GgctBrgLO { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("t6", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? T6 { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("cdp", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? Cdp { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("ggAirIntake", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public decimal? GgAirIntake { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("runningHours", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? RunningHours { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("startAttempt", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? StartAttempt { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("successfulStarts", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? SuccessfulStarts { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("deSampleColour", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string DeSampleColour { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("ndeSampleColour", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string NdeSampleColour { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("turbineWashDate", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTimeOffset TurbineWashDate { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("turbineWashRunnningHours", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? TurbineWashRunnningHours { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("xmin", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public long Xmin { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("combinedDailyReport", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public FensaNor.EPRF.Domain.ReportAPI.CombinedDailyReport CombinedDailyReport { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("rollsRoyceRB211Engine", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public FensaNor.EPRF.Domain.ReportAPI.RollsRoyceRB211Engine RollsRoyceRB211Engine { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("dateUI", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTimeOffset DateUI { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("turbineWashDateUI", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTimeOffset TurbineWashDateUI { get; set; }
    
        public DailyRollsRoyceRB211Engine()
        {
        }
    }

}
