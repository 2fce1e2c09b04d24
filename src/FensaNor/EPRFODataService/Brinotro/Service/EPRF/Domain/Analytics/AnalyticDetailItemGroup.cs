/*
 * Pairs a status, given as an optional enum value and a string label, with a count.
 */
using EPRFODataService.Brinotro.Service.EPRF.Domain.PurchaseRequisitionForms;

namespace EPRFODataService.Brinotro.Service.EPRF.Domain.Analytics;

public class AnalyticDetailItemGroup
{
    public Status? StatusValue { get; set; }
    public string Status { get; set; }
    public int Count { get; set; }
}
