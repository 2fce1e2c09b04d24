/*
 * Exposes the EPRF OData container's purchase requisition forms as a generic repository, and each
 * read of the property asks the base unit of work for it.
 */
using Brinotro.Core.Domain.UnitOfWorks;
using EPRFODataService.Brinotro.Service.EPRF.Domain.PurchaseRequisitionForms;
using FensaNor.EPRF.Domain.PurchaseRequisitionForms;

namespace FensaNor.EPRF.Infrastructure
{
    /// <summary>The EPRF OData service's entity sets.</summary>
    public class EPRFUnitOfWork(EPRFODataService.Default.Container container) : UnitOfWork(container), IEPRFUnitOfWork
    {
        public IGenericRepository<PurchaseRequisitionForm> PurchaseRequisitionFormRepository => GetGenericRepository<PurchaseRequisitionForm>();
    }
}
