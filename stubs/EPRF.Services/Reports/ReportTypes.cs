// Part of the back-end services stand-in: the report OData service's types (own code, shaped after the service's
// schema: namespaces, names, property types and keys as in its $metadata) and the report API's EPRFReportQuery.
namespace EPRF.Services.Reports;

public static class Ns
{
    public const string Reports = "Brinotro.Service.Report.Domain.Reports";
}

/// <summary>A report's generation: ReferenceId names the report (the file once Completed).</summary>
[EdmNamespace(Ns.Reports)]
public class ReportReceipt
{
    public long Id { get; set; }
    public Guid ReferenceId { get; set; }
    public ReportGenerationStatus Status { get; set; }
    public string? ErrorMessage { get; set; }
}

[EdmNamespace(Ns.Reports)]
public enum ReportGenerationStatus { InProgress, Completed, Failed }

/// <summary>Which forms the EPRF report has: Where, a predicate over the form in System.Linq.Dynamic.Core's
/// expression language (e.g. <c>x => x.CreatedDateTime >= ("2026-01-01T00:00:00Z") &amp;&amp; ...</c>), and
/// DepartmentCodes, of which a form must have one (when any are given).</summary>
public record EPRFReportQuery(string? Where, List<string>? DepartmentCodes);

/// <summary>A generated report's file.</summary>
public record ReportFile(string FileName, string ContentType, byte[] Content);
