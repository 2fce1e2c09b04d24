/*
 * Lists form lifecycle states; an unset value reads as Canceled.
 */
namespace EPRFODataService.Brinotro.Service.EPRF.Domain.PurchaseRequisitionForms;

public enum Status
{
    Canceled,
    New,
    Pending,
    Approved,
    Rejected,
    Closed,
    Draft,
    Deleted,
    InProgress,
}
