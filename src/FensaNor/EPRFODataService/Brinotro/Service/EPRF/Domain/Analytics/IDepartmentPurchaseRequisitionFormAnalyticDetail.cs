/*
 * Adds a department name to the purchase requisition analytic detail contract.
 */
namespace EPRFODataService.Brinotro.Service.EPRF.Domain.Analytics;

public interface IDepartmentPurchaseRequisitionFormAnalyticDetail : IPurchaseRequisitionFormAnalyticDetail
{
    string Department { get; set; }
}
