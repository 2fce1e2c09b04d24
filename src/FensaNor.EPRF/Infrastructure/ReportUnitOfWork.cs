/*
 * Exposes the report OData container's report receipts as a generic repository, fetched from the
 * base unit of work on each read.
 */
using Brinotro.Core.Domain.UnitOfWorks;
using FensaNor.EPRF.Domain.Reports;
using ReportODataService.Brinotro.Service.Report.Domain.Reports;

namespace FensaNor.EPRF.Infrastructure
{
    /// <summary>The report OData service's entity sets.</summary>
    public class ReportUnitOfWork(ReportODataService.Default.Container container) : UnitOfWork(container), IReportUnitOfWork
    {
        public IGenericRepository<ReportReceipt> ReportReceiptRepository => GetGenericRepository<ReportReceipt>();
    }
}
