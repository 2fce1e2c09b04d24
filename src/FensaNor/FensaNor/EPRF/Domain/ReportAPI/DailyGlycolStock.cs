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
    public class DailyGlycolStock : BaseEntityType
    {
        
        [Newtonsoft.Json.JsonPropertyAttribute("id", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public long Id { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("extras", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Extras { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("date", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTimeOffset Date { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("glycolStockInToteTank", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? GlycolStockInToteTank { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("glycolStockInDrum", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? GlycolStockInDrum { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("xmin", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public long Xmin { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("combinedDailyReport", Required=Newtonsoft.Json.Required.Default, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public FensaNor.EPRF.Domain.ReportAPI.CombinedDailyReport CombinedDailyReport { get; set; }
        
        [Newtonsoft.Json.JsonPropertyAttribute("dateUI", Required=Newtonsoft.Json.Required.DisallowNull, NullValueHandling=Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTimeOffset DateUI { get; set; }
    
        public DailyGlycolStock()
        {
        }
    }

}
