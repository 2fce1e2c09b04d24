/*
 * Lists approval outcomes for each approver level. Members take implicit values from zero, so an
 * unset field reads as Canceled.
 */
namespace EPRFODataService.Brinotro.Service.EPRF.Domain.PurchaseRequisitionForms;

public enum ApprovalStatus
{
    Canceled,
    PendingForOIMApproval,
    OIMApproved,
    OIMRejected,
    PendingForOperationEngineerApproval,
    OperationEngineerApproved,
    OperationEngineerRejected,
    PendingForOperationManagerApproval,
    OperationManagerApproved,
    OperationManagerRejected,
}
