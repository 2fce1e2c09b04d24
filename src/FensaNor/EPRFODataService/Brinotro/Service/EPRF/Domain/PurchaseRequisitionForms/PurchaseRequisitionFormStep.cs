/*
 * Lists workflow stages, declared from InitialCreation through Completed. An unset value reads as
 * InitialCreation, because the first member is zero.
 */
namespace EPRFODataService.Brinotro.Service.EPRF.Domain.PurchaseRequisitionForms;

public enum PurchaseRequisitionFormStep
{
    InitialCreation,
    EndorsementSubmitForApproval,
    EndorsementPendingForApproval,
    OperationEngineerEvaluationForApproval,
    OperationEngineerEvaluationPendingForApproval,
    OperationManagerForApproval,
    OperationManagerPendingForApproval,
    FocalPersonAssignment,
    FocalPersonAssigned,
    Completed,
}
