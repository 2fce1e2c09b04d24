// Part of the back-end services stand-in: the EPRF OData service's analytics views (read only), computed from the
// stored forms for the custom query option `year` (default: this year); $filter, $orderby etc. apply to the rows.
using EPRF.Services.EPRF.Models;
using Microsoft.AspNetCore.OData.Query;
using Microsoft.AspNetCore.OData.Routing.Controllers;
using static EPRF.Services.EPRF.EprfAnalytics;

namespace EPRF.Services.EPRF.Controllers;

public abstract class AnalyticsController<T>(EprfStore store) : ODataController
{
    [EnableQuery]
    public IQueryable<T> Get() => Rows(store.Forms.All(), store.Year(Request.Query["year"])).AsQueryable();

    protected abstract IEnumerable<T> Rows(List<PurchaseRequisitionForm> forms, int year);
}

public class DailyPurchaseRequisitionFormViewController(EprfStore store) : AnalyticsController<DailyPurchaseRequisitionFormView>(store)
{
    protected override IEnumerable<DailyPurchaseRequisitionFormView> Rows(List<PurchaseRequisitionForm> forms, int year) =>
        EprfAnalytics.Rows(forms, year, Period.Day, false, (d, _) => new DailyPurchaseRequisitionFormView { Date = d });
}

public class MonthlyPurchaseRequisitionFormViewController(EprfStore store) : AnalyticsController<MonthlyPurchaseRequisitionFormView>(store)
{
    protected override IEnumerable<MonthlyPurchaseRequisitionFormView> Rows(List<PurchaseRequisitionForm> forms, int year) =>
        EprfAnalytics.Rows(forms, year, Period.Month, false, (d, _) => new MonthlyPurchaseRequisitionFormView { Date = d });
}

public class DailyDepartmentPurchaseRequisitionFormViewController(EprfStore store) : AnalyticsController<DailyDepartmentPurchaseRequisitionFormView>(store)
{
    protected override IEnumerable<DailyDepartmentPurchaseRequisitionFormView> Rows(List<PurchaseRequisitionForm> forms, int year) =>
        EprfAnalytics.Rows(forms, year, Period.Day, true,
            (d, dep) => new DailyDepartmentPurchaseRequisitionFormView { Date = d, Department = dep, Id = $"{d:yyyy-MM-dd}_{dep}" });
}

public class MonthlyDepartmentPurchaseRequisitionFormViewController(EprfStore store) : AnalyticsController<MonthlyDepartmentPurchaseRequisitionFormView>(store)
{
    protected override IEnumerable<MonthlyDepartmentPurchaseRequisitionFormView> Rows(List<PurchaseRequisitionForm> forms, int year) =>
        EprfAnalytics.Rows(forms, year, Period.Month, true,
            (d, dep) => new MonthlyDepartmentPurchaseRequisitionFormView { Date = d, Department = dep, Id = $"{d:yyyy-MM-dd}_{dep}" });
}

/// <summary>One row for the year (Id: the year), with its months and days.</summary>
public class YearlyPurchaseRequisitionFormController(EprfStore store) : AnalyticsController<YearlyPurchaseRequisitionForm>(store)
{
    protected override IEnumerable<YearlyPurchaseRequisitionForm> Rows(List<PurchaseRequisitionForm> forms, int year) =>
        Yearly(forms, year, year, new YearlyPurchaseRequisitionForm()) is { } row ? [row] : [];
}

/// <summary>One row per department code for the year (Id: 1, 2, ... in department order).</summary>
public class YearlyDepartmentPurchaseRequisitionFormController(EprfStore store) : AnalyticsController<YearlyDepartmentPurchaseRequisitionForm>(store)
{
    protected override IEnumerable<YearlyDepartmentPurchaseRequisitionForm> Rows(List<PurchaseRequisitionForm> forms, int year) =>
        forms.SelectMany(f => f.DepartmentCodes ?? []).Distinct().Order(StringComparer.Ordinal)
            .Select(dep => Yearly(forms.Where(f => f.DepartmentCodes?.Contains(dep) == true), year, 0,
                new YearlyDepartmentPurchaseRequisitionForm { DepartmentCode = dep }))
            .OfType<YearlyDepartmentPurchaseRequisitionForm>()
            .Select((row, i) => { row.Id = i + 1; return row; });
}
