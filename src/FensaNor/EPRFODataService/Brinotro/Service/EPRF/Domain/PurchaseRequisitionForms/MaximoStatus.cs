/*
 * Lists three delivery states; an unset value reads as PendingForDelivery.
 */
namespace EPRFODataService.Brinotro.Service.EPRF.Domain.PurchaseRequisitionForms;

public enum MaximoStatus
{
    PendingForDelivery,
    Delivered,
    OnGoing,
}
