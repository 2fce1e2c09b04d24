// Part of the back-end services stand-in: the EDM model of the EPRF OData service (route prefix eprf/odata),
// entity sets named as in its container.
using EPRF.Services.EPRF.Models;
using Microsoft.OData.Edm;

namespace EPRF.Services.EPRF;

public static class EprfModel
{
    public const string RoutePrefix = "eprf/odata";

    public static IEdmModel Build() => EdmModels.Build(b =>
    {
        b.EntitySet<PurchaseRequisitionForm>("PurchaseRequisitionForm");
        b.EntitySet<YearlyPurchaseRequisitionForm>("YearlyPurchaseRequisitionForm");
        b.EntitySet<DailyPurchaseRequisitionFormView>("DailyPurchaseRequisitionFormView");
        b.EntitySet<MonthlyPurchaseRequisitionFormView>("MonthlyPurchaseRequisitionFormView");
        b.EntitySet<DailyDepartmentPurchaseRequisitionFormView>("DailyDepartmentPurchaseRequisitionFormView");
        b.EntitySet<MonthlyDepartmentPurchaseRequisitionFormView>("MonthlyDepartmentPurchaseRequisitionFormView");
        b.EntitySet<YearlyDepartmentPurchaseRequisitionForm>("YearlyDepartmentPurchaseRequisitionForm");
        b.EntitySet<DesignatedApproverConfiguration>("DesignatedApproverConfiguration");
        b.ComplexType<DailyPurchaseRequisitionForm>();
        b.ComplexType<MonthlyPurchaseRequisitionForm>();
    });
}
