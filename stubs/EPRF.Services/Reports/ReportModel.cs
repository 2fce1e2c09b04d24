// Part of the back-end services stand-in: the EDM model of the report OData service (route prefix report/odata),
// entity sets named as in its container.
using Microsoft.OData.Edm;

namespace EPRF.Services.Reports;

public static class ReportModel
{
    public const string RoutePrefix = "report/odata";

    public static IEdmModel Build() => EdmModels.Build(b => b.EntitySet<ReportReceipt>("ReportReceipt"));
}
