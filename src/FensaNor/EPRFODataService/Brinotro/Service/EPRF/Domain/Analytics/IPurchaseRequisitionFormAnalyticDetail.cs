/*
 * Describes one analytic entry keyed by an OData Edm Date, which holds a date without a time. It
 * carries created, required and target-delivery AnalyticDetail values.
 */
using Microsoft.OData.Edm;

namespace EPRFODataService.Brinotro.Service.EPRF.Domain.Analytics;

public interface IPurchaseRequisitionFormAnalyticDetail
{
    AnalyticDetail CreatedDetail { get; set; }
    Date Date { get; set; }
    AnalyticDetail RequiredDetail { get; set; }
    AnalyticDetail TargetDeliveryDetail { get; set; }
}
