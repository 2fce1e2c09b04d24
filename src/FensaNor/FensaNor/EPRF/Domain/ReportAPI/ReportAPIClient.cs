/*
 * Wraps the report service's HTTP API in typed async methods that all end in one SendAsync call
 * inherited from RestClientBase. The three Generate methods post a report body, pass the template
 * name as a query parameter and read back a Guid. The receipt methods issue GET, POST, PUT, PATCH
 * and DELETE against one entity-set path, adding a key segment through Key and, for updates only,
 * a value built from the prefer argument. Every method without a token forwards with
 * CancellationToken.None, and each numbered variant forwards to its unnumbered counterpart, so a
 * change to a route needs editing in one place only.
 */
namespace FensaNor.EPRF.Domain.ReportAPI
{
    using System;
    using System.Collections.Generic;
    using System.Net.Http;
    using System.Threading;
    using System.Threading.Tasks;
    using ReportODataService.Brinotro.Service.Report.Domain.Reports;

    /// <summary>
    /// REST client of the report service (HttpClient.BaseAddress = the service base, e.g. origin + "report/"):
    /// api/EPRFReport/Generate, api/CombinedDailyReportReport/Generate, api/PEReport/Generate (each answering
    /// the receipt's reference id) and the report OData service's entity set odata/ReportReceipt. The numbered
    /// members are the generated client's alternate routes of the same operations; a null key works on the set.
    /// </summary>
    public class ReportAPIClient : RestClientBase, IReportAPIClient
    {
        /// <summary>
        /// Every receipt route starts from this one relative path, so changing it moves all receipt
        /// methods together.
        /// </summary>
        private const string ReceiptSet = "odata/ReportReceipt";

        /// <summary>
        /// Adds nothing beyond handing the HttpClient to the base; requests use whatever that
        /// client was configured with.
        /// </summary>
        public ReportAPIClient(HttpClient httpClient) : base(httpClient) { }

        /// <summary>
        /// Overrides the base's exception factory so errors built through it are ApiException,
        /// which keeps status code, raw response text, headers and inner exception together for
        /// callers to catch.
        /// </summary>
        private protected override Exception CreateException(string message, int statusCode, string response, IReadOnlyDictionary<string, IEnumerable<string>> headers, Exception innerException)
            => new ApiException(message, statusCode, response, headers, innerException);

        // REST routes
        public Task<Guid> EPRFReport_GenerateAsync(string templateFile, EPRFReportQuery reportQuery) => EPRFReport_GenerateAsync(templateFile, reportQuery, CancellationToken.None);
        /// <summary>
        /// The template name goes into the query string under the key templateFile, while
        /// reportQuery travels as the request body; the fourth SendAsync argument is null because
        /// these routes send no Prefer value.
        /// </summary>
        public Task<Guid> EPRFReport_GenerateAsync(string templateFile, EPRFReportQuery reportQuery, CancellationToken cancellationToken)
            => SendAsync<Guid>(HttpMethod.Post, Query("api/EPRFReport/Generate", ("templateFile", templateFile)), reportQuery, null, cancellationToken);
        /// <summary>
        /// Forwarding with CancellationToken.None means a call made through this overload cannot be
        /// cancelled by the caller.
        /// </summary>
        public Task<Guid> CombinedDailyReportReport_GenerateAsync(string templateFile, CombinedDailyReport combinedDailyReport) => CombinedDailyReportReport_GenerateAsync(templateFile, combinedDailyReport, CancellationToken.None);
        /// <summary>
        /// Same shape as the EPRF route: query parameter plus body, answered with a Guid.
        /// </summary>
        public Task<Guid> CombinedDailyReportReport_GenerateAsync(string templateFile, CombinedDailyReport combinedDailyReport, CancellationToken cancellationToken)
            => SendAsync<Guid>(HttpMethod.Post, Query("api/CombinedDailyReportReport/Generate", ("templateFile", templateFile)), combinedDailyReport, null, cancellationToken);
        /// <summary>
        /// Forwards with CancellationToken.None like the other token-less overloads.
        /// </summary>
        public Task<Guid> PEReport_GenerateAsync(string templateFile, PEReport peReport) => PEReport_GenerateAsync(templateFile, peReport, CancellationToken.None);
        /// <summary>
        /// Last of the Generate routes; differs from the other two only in path and body type.
        /// </summary>
        public Task<Guid> PEReport_GenerateAsync(string templateFile, PEReport peReport, CancellationToken cancellationToken)
            => SendAsync<Guid>(HttpMethod.Post, Query("api/PEReport/Generate", ("templateFile", templateFile)), peReport, null, cancellationToken);

        // odata/ReportReceipt
        public Task ReportReceipt_GetAsync() => ReportReceipt_GetAsync(CancellationToken.None);
        /// <summary>
        /// Returns a plain Task, so this method hands no response content back to the caller.
        /// </summary>
        public Task ReportReceipt_GetAsync(CancellationToken cancellationToken) => SendAsync(HttpMethod.Get, ReceiptSet, null, null, cancellationToken);
        /// <summary>
        /// Get2 and Get3 build exactly the same request as ReportReceipt_GetAsync.
        /// </summary>
        public Task ReportReceipt_Get2Async() => ReportReceipt_GetAsync(CancellationToken.None);
        public Task ReportReceipt_Get2Async(CancellationToken cancellationToken) => ReportReceipt_GetAsync(cancellationToken);
        public Task ReportReceipt_Get3Async() => ReportReceipt_GetAsync(CancellationToken.None);
        public Task ReportReceipt_Get3Async(CancellationToken cancellationToken) => ReportReceipt_GetAsync(cancellationToken);
        /// <summary>
        /// Posts the whole entity as the body to the set path itself, with no key segment.
        /// </summary>
        public Task ReportReceipt_PostAsync(ReportReceipt entity) => ReportReceipt_PostAsync(entity, CancellationToken.None);
        public Task ReportReceipt_PostAsync(ReportReceipt entity, CancellationToken cancellationToken) => SendAsync(HttpMethod.Post, ReceiptSet, entity, null, cancellationToken);
        public Task ReportReceipt_Post2Async(ReportReceipt entity) => ReportReceipt_PostAsync(entity, CancellationToken.None);
        public Task ReportReceipt_Post2Async(ReportReceipt entity, CancellationToken cancellationToken) => ReportReceipt_PostAsync(entity, cancellationToken);
        /// <summary>
        /// The key is nullable here; what path Key builds for it is decided in the base, not in
        /// this class.
        /// </summary>
        public Task ReportReceipt_Get4Async(long? key) => ReportReceipt_Get4Async(key, CancellationToken.None);
        /// <summary>
        /// All keyed GET variants end in this request, so Get4, Get5 and Get6 cannot differ in
        /// behaviour.
        /// </summary>
        public Task ReportReceipt_Get4Async(long? key, CancellationToken cancellationToken) => SendAsync(HttpMethod.Get, Key(ReceiptSet, key), null, null, cancellationToken);
        /// <summary>
        /// The long argument converts implicitly to long?, so Get5 and Get6 always send a non-null
        /// key.
        /// </summary>
        public Task ReportReceipt_Get5Async(long key) => ReportReceipt_Get4Async(key, CancellationToken.None);
        public Task ReportReceipt_Get5Async(long key, CancellationToken cancellationToken) => ReportReceipt_Get4Async(key, cancellationToken);
        public Task ReportReceipt_Get6Async(long key) => ReportReceipt_Get4Async(key, CancellationToken.None);
        public Task ReportReceipt_Get6Async(long key, CancellationToken cancellationToken) => ReportReceipt_Get4Async(key, cancellationToken);
        /// <summary>
        /// Like Get4, the nullable overload is the single place the DELETE request is built.
        /// </summary>
        public Task ReportReceipt_DeleteAsync(long? key) => ReportReceipt_DeleteAsync(key, CancellationToken.None);
        public Task ReportReceipt_DeleteAsync(long? key, CancellationToken cancellationToken) => SendAsync(HttpMethod.Delete, Key(ReceiptSet, key), null, null, cancellationToken);
        /// <summary>
        /// Delete2 and Delete3 only widen their long key and forward.
        /// </summary>
        public Task ReportReceipt_Delete2Async(long key) => ReportReceipt_DeleteAsync(key, CancellationToken.None);
        public Task ReportReceipt_Delete2Async(long key, CancellationToken cancellationToken) => ReportReceipt_DeleteAsync(key, cancellationToken);
        public Task ReportReceipt_Delete3Async(long key) => ReportReceipt_DeleteAsync(key, CancellationToken.None);
        public Task ReportReceipt_Delete3Async(long key, CancellationToken cancellationToken) => ReportReceipt_DeleteAsync(key, cancellationToken);
        /// <summary>
        /// The prefer string is passed through Prefer before sending; only PUT and PATCH supply
        /// this fourth argument.
        /// </summary>
        public Task ReportReceipt_PutAsync(long? key, string prefer, ReportReceipt update) => ReportReceipt_PutAsync(key, prefer, update, CancellationToken.None);
        /// <summary>
        /// Sends the full replacement entity as the body to the keyed path.
        /// </summary>
        public Task ReportReceipt_PutAsync(long? key, string prefer, ReportReceipt update, CancellationToken cancellationToken) => SendAsync(HttpMethod.Put, Key(ReceiptSet, key), update, Prefer(prefer), cancellationToken);
        /// <summary>
        /// Put2 and Put3 differ from PutAsync only in taking a non-nullable key.
        /// </summary>
        public Task ReportReceipt_Put2Async(long key, string prefer, ReportReceipt update) => ReportReceipt_PutAsync(key, prefer, update, CancellationToken.None);
        public Task ReportReceipt_Put2Async(long key, string prefer, ReportReceipt update, CancellationToken cancellationToken) => ReportReceipt_PutAsync(key, prefer, update, cancellationToken);
        public Task ReportReceipt_Put3Async(long key, string prefer, ReportReceipt update) => ReportReceipt_PutAsync(key, prefer, update, CancellationToken.None);
        public Task ReportReceipt_Put3Async(long key, string prefer, ReportReceipt update, CancellationToken cancellationToken) => ReportReceipt_PutAsync(key, prefer, update, cancellationToken);
        /// <summary>
        /// Unlike PUT, the body is a DeltaOfReportReceipt rather than a full ReportReceipt.
        /// </summary>
        public Task ReportReceipt_PatchAsync(long? key, string prefer, DeltaOfReportReceipt delta) => ReportReceipt_PatchAsync(key, prefer, delta, CancellationToken.None);
        /// <summary>
        /// Uses HttpMethod.Patch with the same keyed path and Prefer handling as PUT.
        /// </summary>
        public Task ReportReceipt_PatchAsync(long? key, string prefer, DeltaOfReportReceipt delta, CancellationToken cancellationToken) => SendAsync(HttpMethod.Patch, Key(ReceiptSet, key), delta, Prefer(prefer), cancellationToken);
        /// <summary>
        /// Patch2 and Patch3 forward with the key widened to long?.
        /// </summary>
        public Task ReportReceipt_Patch2Async(long key, string prefer, DeltaOfReportReceipt delta) => ReportReceipt_PatchAsync(key, prefer, delta, CancellationToken.None);
        public Task ReportReceipt_Patch2Async(long key, string prefer, DeltaOfReportReceipt delta, CancellationToken cancellationToken) => ReportReceipt_PatchAsync(key, prefer, delta, cancellationToken);
        public Task ReportReceipt_Patch3Async(long key, string prefer, DeltaOfReportReceipt delta) => ReportReceipt_PatchAsync(key, prefer, delta, CancellationToken.None);
        /// <summary>
        /// Last alias; all PATCH calls reach the one request built in ReportReceipt_PatchAsync.
        /// </summary>
        public Task ReportReceipt_Patch3Async(long key, string prefer, DeltaOfReportReceipt delta, CancellationToken cancellationToken) => ReportReceipt_PatchAsync(key, prefer, delta, cancellationToken);
    }
}
