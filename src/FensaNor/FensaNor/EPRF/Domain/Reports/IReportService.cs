/*
 * Report generation returns a Guid; a report is downloaded by a Guid reference id as a stream.
 */
namespace FensaNor.EPRF.Domain.Reports;

using FensaNor.EPRF.Domain.ReportAPI;

public interface IReportService
{
    Task<Stream> DownloadReportAsync(Guid referenceId, CancellationToken cancellationToken = default);

    Task<Guid> GenerateEPRFReportAsync(EPRFReportQuery reportQuery, CancellationToken cancellationToken = default);
}
