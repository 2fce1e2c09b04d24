// Part of the back-end services stand-in: wiring of the report service (OData route prefix report/odata; the report
// API under report/api is attribute-routed, see Controllers/ReportApiController.cs).
using Microsoft.AspNetCore.OData;

namespace EPRF.Services.Reports;

public static class ReportService
{
    public static IServiceCollection AddReportService(this IServiceCollection services) =>
        services.AddSingleton<ReportStore>();

    public static ODataOptions AddReportRoutes(this ODataOptions options) =>
        options.AddRouteComponents(ReportModel.RoutePrefix, ReportModel.Build());
}
