/*
 * Report generation outcome; InProgress is 0 and thus the default.
 */
namespace ReportODataService.Brinotro.Service.Report.Domain.Reports;

public enum ReportGenerationStatus
{
    InProgress,
    Completed,
    Failed
}
