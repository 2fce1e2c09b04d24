/*
 * Starts a report on the report API from a fixed template and a query, which returns an id. The
 * finished file is then fetched by that id through a plain HTTP client.
 */
using FensaNor.EPRF.Domain.ReportAPI;
using FensaNor.EPRF.Domain.Reports;

namespace FensaNor.EPRF.Infrastructure
{
    /// <summary>Reports made by the report API: generation returns a receipt id, the file is downloaded by it.</summary>
    public class ReportService(HttpClient httpClient, IReportAPIClient reportAPIClient) : IReportService
    {
        /// <summary>
        /// Template name sent with every EPRF report request.
        /// </summary>
        public const string EPRFTemplateFile = "EPRF.xlsx";

        public Task<Guid> GenerateEPRFReportAsync(EPRFReportQuery reportQuery, CancellationToken cancellationToken = default)
        {
            return reportAPIClient.EPRFReport_GenerateAsync(EPRFTemplateFile, reportQuery, cancellationToken);
        }

        public async Task<Stream> DownloadReportAsync(Guid referenceId, CancellationToken cancellationToken = default)
        {
            // The path resolves against the ReportAPI base address. ResponseHeadersRead lets the
            // body stream instead of being buffered, and the caller owns the returned stream.
            var response = await httpClient.GetAsync($"api/Report/{referenceId}", HttpCompletionOption.ResponseHeadersRead, cancellationToken);
            response.EnsureSuccessStatusCode();
            return await response.Content.ReadAsStreamAsync(cancellationToken);
        }
    }
}
