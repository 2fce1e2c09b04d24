// Part of the back-end services stand-in: the EPRF OData service's data, in memory (a singleton), and the fields
// the service owns or derives on each write of a purchase requisition form.
using EPRF.Services.EPRF.Models;

namespace EPRF.Services.EPRF;

public class EprfStore
{
    private readonly TimeProvider clock;
    private long version;
    private int recordSequence;

    public EprfStore(Seed seed, TimeProvider clock)
    {
        this.clock = clock;
        Forms = new(f => f.Id, (f, id) => f.Id = id, InsertForm, UpdateForm);
        Approvers = new(a => a.Id, (a, id) => a.Id = id,
            a => a.xmin = NextVersion(),
            (stored, next) => next.xmin = NextVersion());

        foreach (var form in seed.PurchaseRequisitionForms)
        {
            Forms.Add(form, keepId: true, prepare: f =>
            {
                f.RecordNumber ??= NextRecordNumber(f.CreatedDateTime);
                f.xmin = NextVersion();
                Derive(f, clock.GetLocalNow());
            });
        }
    }

    public InMemorySet<PurchaseRequisitionForm> Forms { get; }

    public InMemorySet<DesignatedApproverConfiguration> Approvers { get; }

    /// <summary>A new form: the server assigns its id (done by the set), creation time, record number and version.</summary>
    private void InsertForm(PurchaseRequisitionForm form)
    {
        var now = clock.GetLocalNow();
        form.CreatedDateTime = now;
        form.RecordNumber = NextRecordNumber(now);
        form.xmin = NextVersion();
        Derive(form, now);
    }

    /// <summary>A replaced or patched form keeps the server-owned fields of the stored one.</summary>
    private void UpdateForm(PurchaseRequisitionForm stored, PurchaseRequisitionForm form)
    {
        form.CreatedDateTime = stored.CreatedDateTime;
        form.RecordNumber = stored.RecordNumber;
        form.xmin = NextVersion();
        Derive(form, clock.GetLocalNow());
    }

    /// <summary>The row version (xmin), one running number for all sets.</summary>
    private long NextVersion() => Interlocked.Increment(ref version);

    /// <summary>Record numbers run through all years: EPRF-2026-0001, EPRF-2026-0002, ...</summary>
    private string NextRecordNumber(DateTimeOffset at) => $"EPRF-{at.Year}-{++recordSequence:D4}";

    /// <summary>
    /// The derived fields. ItemsReceived: the form has items and all are received. LastItemReceivedDateTime: the
    /// latest item receipt. IsExceedRequiredDate: a required date is set and the latest of the form's and its items'
    /// target delivery dates, the items' receipt dates and — while not all items are received — now, is later than it.
    /// DepartmentCodes: the distinct departments of the items' persons in charge.
    /// </summary>
    private static void Derive(PurchaseRequisitionForm form, DateTimeOffset now)
    {
        var items = form.PurchaseRequisitionFormDetail?.Items ?? [];
        form.ItemsReceived = items.Count > 0 && items.All(i => i.IsItemReceived);
        form.LastItemReceivedDateTime = items.Max(i => i.ItemReceivedDateTime);
        var dates = items.SelectMany(i => new[] { i.TargetDeliveryDateTime, i.ItemReceivedDateTime })
            .Append(form.TargetDeliveryDateTime)
            .Append(form.ItemsReceived ? null : now);
        form.IsExceedRequiredDate = form.RequiredDateTime is { } required && dates.Any(d => d > required);
        form.DepartmentCodes = [.. items.Select(i => i.PersonInCharge?.DepartmentCode).OfType<string>().Where(d => d != "").Distinct()];
        form.UpdatedAt = now;
    }

    public int Year(string? year) => int.TryParse(year, out var y) ? y : clock.GetLocalNow().Year;
}
