/*
 * Enumerates four field types; an unset value reads as HIP.
 */
namespace EPRFODataService.Brinotro.Service.EPRF.Domain.PurchaseRequisitionForms;

public enum FieldType
{
    HIP,
    LWP,
    FPSO,
    Others,
}
