/*
 * Unit of work exposing one generic repository, for report receipt records.
 */
using Brinotro.Core.Domain.UnitOfWorks;
using ReportODataService.Brinotro.Service.Report.Domain.Reports;

namespace FensaNor.EPRF.Domain.Reports;

public interface IReportUnitOfWork : IUnitOfWork
{
    IGenericRepository<ReportReceipt> ReportReceiptRepository { get; }
}
