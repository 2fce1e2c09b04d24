// Part of the back-end services stand-in: the EPRF OData service's analytics views, computed on each request from
// the stored forms for one year. A form falls in a period by the date of its CreatedDateTime (CreatedDetail),
// RequiredDateTime (RequiredDetail) and TargetDeliveryDateTime (TargetDeliveryDetail), each taken at its own offset.
using EPRF.Services.EPRF.Models;

namespace EPRF.Services.EPRF;

public static class EprfAnalytics
{
    private static readonly Func<PurchaseRequisitionForm, DateTimeOffset?>[] Buckets =
        [f => f.CreatedDateTime, f => f.RequiredDateTime, f => f.TargetDeliveryDateTime];

    public enum Period { Day, Month, Year }

    /// <summary>
    /// One row per period of the year (Date: the day, or the first day of the month or year) — and per department
    /// code of the forms when byDepartment — that has at least one form in one of the three buckets.
    /// </summary>
    public static List<T> Rows<T>(IEnumerable<PurchaseRequisitionForm> forms, int year, Period period, bool byDepartment,
        Func<DateOnly, string?, T> create) where T : IAnalyticRow
    {
        var hits = from form in forms
                   from department in byDepartment ? (form.DepartmentCodes ?? []).Distinct<string?>() : [null]
                   from bucket in Enumerable.Range(0, Buckets.Length)
                   let at = Buckets[bucket](form)
                   where at?.Year == year
                   select (Date: Start(at!.Value, period), Department: department, Bucket: bucket, Form: form);

        return hits.GroupBy(h => (h.Date, h.Department))
            .OrderBy(g => g.Key.Date).ThenBy(g => g.Key.Department, StringComparer.Ordinal)
            .Select(g =>
            {
                var row = create(g.Key.Date, g.Key.Department);
                row.CreatedDetail = Detail(g.Where(h => h.Bucket == 0).Select(h => h.Form));
                row.RequiredDetail = Detail(g.Where(h => h.Bucket == 1).Select(h => h.Form));
                row.TargetDeliveryDetail = Detail(g.Where(h => h.Bucket == 2).Select(h => h.Form));
                return row;
            })
            .ToList();
    }

    /// <summary>The year as a whole (null without forms), with its months and days.</summary>
    public static T? Yearly<T>(IEnumerable<PurchaseRequisitionForm> forms, int year, long id, T row) where T : class, IYearlyAnalyticRow
    {
        var list = forms.ToList();
        if (Rows(list, year, Period.Year, false, (date, _) => { row.Date = date; return row; }).Count == 0) return null;
        row.Id = id;
        row.Year = year;
        row.MonthlyPurchaseRequisitionForms = Rows(list, year, Period.Month, false, (d, _) => new MonthlyPurchaseRequisitionForm { Date = d });
        row.DailyPurchaseRequisitionForms = Rows(list, year, Period.Day, false, (d, _) => new DailyPurchaseRequisitionForm { Date = d });
        return row;
    }

    private static DateOnly Start(DateTimeOffset at, Period period) => period switch
    {
        Period.Day => DateOnly.FromDateTime(at.DateTime),
        Period.Month => new DateOnly(at.Year, at.Month, 1),
        _ => new DateOnly(at.Year, 1, 1),
    };

    /// <summary>A bucket without forms is an empty detail (Count 0), not null: the dashboard reads any row's RequiredDetail.</summary>
    private static AnalyticDetail Detail(IEnumerable<PurchaseRequisitionForm> source)
    {
        var forms = source.ToList();
        return new AnalyticDetail
        {
            Count = forms.Count,
            ExceedRequiredDateCount = forms.Count(f => f.IsExceedRequiredDate),
            Statuses = [.. forms.GroupBy(f => f.Status).OrderBy(g => g.Key)
                .Select(g => new AnalyticDetailStatus { Status = g.Key, Count = g.Count() })],
            MaximoStatuses = [.. forms.Where(f => f.MaximoPurchaseOrderStatus is not null)
                .GroupBy(f => f.MaximoPurchaseOrderStatus!.Value).OrderBy(g => g.Key)
                .Select(g => new MaximoPurchaseOrderStatusAnalyticDetail { Status = g.Key, Count = g.Count() })],
            ApprovalStatuses = [.. forms.Where(f => f.ApprovalStatus is not null)
                .GroupBy(f => f.ApprovalStatus!.Value).OrderBy(g => g.Key)
                .Select(g => new AnalyticDetailApprovalStatus { ApprovalStatus = g.Key, Count = g.Count() })],
        };
    }
}
