// Part of the back-end services stand-in: the report service's data, in memory (a singleton): the receipts and the
// generated files. The EPRF report is made in the background from the EPRF service's stored forms: those the query's
// Where text selects (System.Linq.Dynamic.Core over the stand-in's PurchaseRequisitionForm, the text as the export
// dialog writes it) and, when DepartmentCodes are given, that have one of them; then the receipt is Completed, or
// Failed with the exception's message.
using System.Collections.Concurrent;
using System.Linq.Dynamic.Core;
using EPRF.Services.EPRF;
using EPRF.Services.EPRF.Models;

namespace EPRF.Services.Reports;

public class ReportStore(EprfStore eprf, Seed seed, ILogger<ReportStore> logger)
{
    public InMemorySet<ReportReceipt> Receipts { get; } = new(r => r.Id, (r, id) => r.Id = id);

    public ConcurrentDictionary<Guid, ReportFile> Files { get; } = new();

    /// <summary>Records an InProgress receipt and starts making the report; returns the receipt's ReferenceId.</summary>
    public Guid StartEprfReport(string? templateFile, EPRFReportQuery query)
    {
        var receipt = Receipts.Add(new ReportReceipt { ReferenceId = Guid.NewGuid(), Status = ReportGenerationStatus.InProgress });
        var forms = eprf.Forms.All();
        _ = Task.Run(() =>
        {
            try
            {
                var fileName = Path.GetFileName(string.IsNullOrWhiteSpace(templateFile) ? "EPRF.xlsx" : templateFile);
                Files[receipt.ReferenceId] = new(fileName, EprfReport.ContentType, EprfReport.Write(Select(forms, query)));
                Receipts.Patch(receipt.Id, r => r.Status = ReportGenerationStatus.Completed);
            }
            catch (Exception ex)
            {
                logger.LogWarning(ex, "EPRF report {ReferenceId} failed", receipt.ReferenceId);
                Receipts.Patch(receipt.Id, r => (r.Status, r.ErrorMessage) = (ReportGenerationStatus.Failed, ex.Message));
            }
        });
        return receipt.ReferenceId;
    }

    /// <summary>The forms the query selects, by creation time. A department may be named by its code or its name.</summary>
    private List<PurchaseRequisitionForm> Select(List<PurchaseRequisitionForm> forms, EPRFReportQuery query)
    {
        var selected = forms.AsQueryable();
        if (!string.IsNullOrWhiteSpace(query.Where)) selected = selected.Where(ParsingConfig.Default, query.Where);
        if (query.DepartmentCodes is { Count: > 0 } named)
        {
            var codes = named.Concat(seed.Departments.Where(d => named.Contains(d.Name, StringComparer.OrdinalIgnoreCase)).Select(d => d.Code))
                .ToHashSet(StringComparer.OrdinalIgnoreCase);
            selected = selected.Where(f => f.DepartmentCodes != null && f.DepartmentCodes.Any(codes.Contains));
        }
        return [.. selected.OrderBy(f => f.CreatedDateTime)];
    }
}
