/*
 * Feature areas; values number from zero, Administration 0 through Approver 2.
 */
namespace FensaNor.EPRF.Domain.Roles;

public enum FeaturePermission
{
    Administration,
    PurchaseRequisitionForm,
    Approver
}
