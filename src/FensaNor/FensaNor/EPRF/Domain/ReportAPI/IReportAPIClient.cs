namespace FensaNor.EPRF.Domain.ReportAPI {
    using System = global::System;
    using Newtonsoft = global::Newtonsoft;
    using ReportODataService.Brinotro.Service.Report.Domain.Reports;


    [System.CodeDom.Compiler.GeneratedCode("NSwag", "13.18.0.0 (NJsonSchema v10.8.0.0 (Newtonsoft.Json v13.0.1.0))")]
    public interface IReportAPIClient
    {

        /// <returns>A successful response</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task ReportReceipt_GetAsync();
        
        /// <returns>A successful response</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task ReportReceipt_GetAsync(System.Threading.CancellationToken cancellationToken);
        
        /// <returns>A successful response</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task ReportReceipt_PostAsync(ReportReceipt entity);
        
        /// <returns>A successful response</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task ReportReceipt_PostAsync(ReportReceipt entity, System.Threading.CancellationToken cancellationToken);
        
        /// <returns>A successful response</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task ReportReceipt_DeleteAsync(System.Nullable<long> key);
        
        /// <returns>A successful response</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task ReportReceipt_DeleteAsync(System.Nullable<long> key, System.Threading.CancellationToken cancellationToken);
        
        /// <returns>A successful response</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task ReportReceipt_PutAsync(System.Nullable<long> key, string prefer, ReportReceipt update);
        
        /// <returns>A successful response</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task ReportReceipt_PutAsync(System.Nullable<long> key, string prefer, ReportReceipt update, System.Threading.CancellationToken cancellationToken);
        
        /// <returns>A successful response</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task ReportReceipt_PatchAsync(System.Nullable<long> key, string prefer, DeltaOfReportReceipt delta);
        
        /// <returns>A successful response</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task ReportReceipt_PatchAsync(System.Nullable<long> key, string prefer, DeltaOfReportReceipt delta, System.Threading.CancellationToken cancellationToken);
        
        /// <returns>A successful response</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task ReportReceipt_Get2Async();
        
        /// <returns>A successful response</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task ReportReceipt_Get2Async(System.Threading.CancellationToken cancellationToken);
        
        /// <returns>A successful response</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task ReportReceipt_Post2Async(ReportReceipt entity);
        
        /// <returns>A successful response</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task ReportReceipt_Post2Async(ReportReceipt entity, System.Threading.CancellationToken cancellationToken);
        
        /// <returns>A successful response</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task ReportReceipt_Get3Async();
        
        /// <returns>A successful response</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task ReportReceipt_Get3Async(System.Threading.CancellationToken cancellationToken);
        
        /// <returns>A successful response</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task ReportReceipt_Get4Async(System.Nullable<long> key);
        
        /// <returns>A successful response</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task ReportReceipt_Get4Async(System.Nullable<long> key, System.Threading.CancellationToken cancellationToken);
        
        /// <returns>A successful response</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task ReportReceipt_Get5Async(long key);
        
        /// <returns>A successful response</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task ReportReceipt_Get5Async(long key, System.Threading.CancellationToken cancellationToken);
        
        /// <returns>A successful response</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task ReportReceipt_Delete2Async(long key);
        
        /// <returns>A successful response</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task ReportReceipt_Delete2Async(long key, System.Threading.CancellationToken cancellationToken);
        
        /// <returns>A successful response</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task ReportReceipt_Put2Async(long key, string prefer, ReportReceipt update);
        
        /// <returns>A successful response</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task ReportReceipt_Put2Async(long key, string prefer, ReportReceipt update, System.Threading.CancellationToken cancellationToken);
        
        /// <returns>A successful response</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task ReportReceipt_Patch2Async(long key, string prefer, DeltaOfReportReceipt delta);
        
        /// <returns>A successful response</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task ReportReceipt_Patch2Async(long key, string prefer, DeltaOfReportReceipt delta, System.Threading.CancellationToken cancellationToken);
        
        /// <returns>A successful response</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task ReportReceipt_Get6Async(long key);
        
        /// <returns>A successful response</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task ReportReceipt_Get6Async(long key, System.Threading.CancellationToken cancellationToken);
        
        /// <returns>A successful response</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task ReportReceipt_Delete3Async(long key);
        
        /// <returns>A successful response</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task ReportReceipt_Delete3Async(long key, System.Threading.CancellationToken cancellationToken);
        
        /// <returns>A successful response</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task ReportReceipt_Put3Async(long key, string prefer, ReportReceipt update);
        
        /// <returns>A successful response</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task ReportReceipt_Put3Async(long key, string prefer, ReportReceipt update, System.Threading.CancellationToken cancellationToken);
        
        /// <returns>A successful response</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task ReportReceipt_Patch3Async(long key, string prefer, DeltaOfReportReceipt delta);
        
        /// <returns>A successful response</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task ReportReceipt_Patch3Async(long key, string prefer, DeltaOfReportReceipt delta, System.Threading.CancellationToken cancellationToken);
        
        /// <returns>A successful response</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<System.Guid> CombinedDailyReportReport_GenerateAsync(string templateFile, CombinedDailyReport combinedDailyReport);
        
        /// <returns>A successful response</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<System.Guid> CombinedDailyReportReport_GenerateAsync(string templateFile, CombinedDailyReport combinedDailyReport, System.Threading.CancellationToken cancellationToken);

        /// <returns>A successful response</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<System.Guid> EPRFReport_GenerateAsync(string templateFile, EPRFReportQuery reportQuery);
        
        /// <returns>A successful response</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<System.Guid> EPRFReport_GenerateAsync(string templateFile, EPRFReportQuery reportQuery, System.Threading.CancellationToken cancellationToken);

        /// <returns>A successful response</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<System.Guid> PEReport_GenerateAsync(string templateFile, PEReport peReport);
        
        /// <returns>A successful response</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<System.Guid> PEReport_GenerateAsync(string templateFile, PEReport peReport, System.Threading.CancellationToken cancellationToken);
    }

}
