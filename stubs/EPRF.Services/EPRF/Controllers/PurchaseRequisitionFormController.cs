// Part of the back-end services stand-in: the EPRF OData service's PurchaseRequisitionForm and
// DesignatedApproverConfiguration entity sets (query, get by key, insert, replace, patch, delete).
namespace EPRF.Services.EPRF.Controllers;

public class PurchaseRequisitionFormController(EprfStore store)
    : InMemoryEntitySetController<Models.PurchaseRequisitionForm>(store.Forms);

public class DesignatedApproverConfigurationController(EprfStore store)
    : InMemoryEntitySetController<Models.DesignatedApproverConfiguration>(store.Approvers);
