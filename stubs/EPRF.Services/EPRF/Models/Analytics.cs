// Part of the back-end services stand-in: the EPRF OData service's analytics types (the dashboard's views),
// computed from the stored forms rather than kept.
using System.ComponentModel.DataAnnotations;

namespace EPRF.Services.EPRF.Models;

[EdmNamespace(Ns.DomainAnalytics)]
public class AnalyticDetail
{
    public int Count { get; set; }
    public List<AnalyticDetailStatus>? Statuses { get; set; }
    public List<MaximoPurchaseOrderStatusAnalyticDetail>? MaximoStatuses { get; set; }
    public List<AnalyticDetailApprovalStatus>? ApprovalStatuses { get; set; }
    public int ExceedRequiredDateCount { get; set; }
}

[EdmNamespace(Ns.DomainAnalytics)]
public class AnalyticDetailStatus
{
    public Status Status { get; set; }
    public int Count { get; set; }
}

[EdmNamespace(Ns.DomainAnalytics)]
public class MaximoPurchaseOrderStatusAnalyticDetail
{
    public MaximoStatus Status { get; set; }
    public int Count { get; set; }
}

[EdmNamespace(Ns.DomainAnalytics)]
public class AnalyticDetailApprovalStatus
{
    public ApprovalStatus ApprovalStatus { get; set; }
    public int Count { get; set; }
}

/// <summary>The three buckets of one period (Date is the day, or the first day of the month or year): the forms
/// created, required and due for delivery in it; a bucket without forms is empty (Count 0).</summary>
public interface IAnalyticRow
{
    DateOnly Date { get; set; }
    AnalyticDetail? CreatedDetail { get; set; }
    AnalyticDetail? RequiredDetail { get; set; }
    AnalyticDetail? TargetDeliveryDetail { get; set; }
}

[EdmNamespace(Ns.DomainAnalytics)]
public class DailyPurchaseRequisitionForm : IAnalyticRow
{
    public DateOnly Date { get; set; }
    public AnalyticDetail? CreatedDetail { get; set; }
    public AnalyticDetail? RequiredDetail { get; set; }
    public AnalyticDetail? TargetDeliveryDetail { get; set; }
}

[EdmNamespace(Ns.DomainAnalytics)]
public class MonthlyPurchaseRequisitionForm : IAnalyticRow
{
    public DateOnly Date { get; set; }
    public AnalyticDetail? CreatedDetail { get; set; }
    public AnalyticDetail? RequiredDetail { get; set; }
    public AnalyticDetail? TargetDeliveryDetail { get; set; }
}

[EdmNamespace(Ns.DomainAnalytics)]
public class YearlyPurchaseRequisitionForm : IYearlyAnalyticRow
{
    public long Id { get; set; }
    public int Year { get; set; }
    public List<MonthlyPurchaseRequisitionForm>? MonthlyPurchaseRequisitionForms { get; set; }
    public List<DailyPurchaseRequisitionForm>? DailyPurchaseRequisitionForms { get; set; }
    public long xmin { get; set; }
    public DateOnly Date { get; set; }
    public AnalyticDetail? CreatedDetail { get; set; }
    public AnalyticDetail? RequiredDetail { get; set; }
    public AnalyticDetail? TargetDeliveryDetail { get; set; }
}

[EdmNamespace(Ns.DomainAnalytics)]
public class YearlyDepartmentPurchaseRequisitionForm : IYearlyAnalyticRow
{
    public long Id { get; set; }
    public string? DepartmentCode { get; set; }
    public int Year { get; set; }
    public List<MonthlyPurchaseRequisitionForm>? MonthlyPurchaseRequisitionForms { get; set; }
    public List<DailyPurchaseRequisitionForm>? DailyPurchaseRequisitionForms { get; set; }
    public long xmin { get; set; }
    public DateOnly Date { get; set; }
    public AnalyticDetail? CreatedDetail { get; set; }
    public AnalyticDetail? RequiredDetail { get; set; }
    public AnalyticDetail? TargetDeliveryDetail { get; set; }
}

[EdmNamespace(Ns.Analytics)]
public class DailyPurchaseRequisitionFormView : IAnalyticRow
{
    [Key] public DateOnly Date { get; set; }
    public AnalyticDetail? CreatedDetail { get; set; }
    public AnalyticDetail? RequiredDetail { get; set; }
    public AnalyticDetail? TargetDeliveryDetail { get; set; }
}

[EdmNamespace(Ns.Analytics)]
public class MonthlyPurchaseRequisitionFormView : IAnalyticRow
{
    [Key] public DateOnly Date { get; set; }
    public AnalyticDetail? CreatedDetail { get; set; }
    public AnalyticDetail? RequiredDetail { get; set; }
    public AnalyticDetail? TargetDeliveryDetail { get; set; }
}

[EdmNamespace(Ns.Analytics)]
public class DailyDepartmentPurchaseRequisitionFormView : IDepartmentAnalyticRow
{
    public DateOnly Date { get; set; }
    public string? Department { get; set; }
    public string Id { get; set; } = "";
    public AnalyticDetail? CreatedDetail { get; set; }
    public AnalyticDetail? RequiredDetail { get; set; }
    public AnalyticDetail? TargetDeliveryDetail { get; set; }
}

[EdmNamespace(Ns.Analytics)]
public class MonthlyDepartmentPurchaseRequisitionFormView : IDepartmentAnalyticRow
{
    public DateOnly Date { get; set; }
    public string? Department { get; set; }
    public string Id { get; set; } = "";
    public AnalyticDetail? CreatedDetail { get; set; }
    public AnalyticDetail? RequiredDetail { get; set; }
    public AnalyticDetail? TargetDeliveryDetail { get; set; }
}

public interface IDepartmentAnalyticRow : IAnalyticRow
{
    string? Department { get; set; }
    string Id { get; set; }
}

public interface IYearlyAnalyticRow : IAnalyticRow
{
    long Id { get; set; }
    int Year { get; set; }
    List<MonthlyPurchaseRequisitionForm>? MonthlyPurchaseRequisitionForms { get; set; }
    List<DailyPurchaseRequisitionForm>? DailyPurchaseRequisitionForms { get; set; }
}
