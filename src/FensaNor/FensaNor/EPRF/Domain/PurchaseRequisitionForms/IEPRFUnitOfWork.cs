/*
 * Extends the shared unit of work with a generic repository over purchase requisition forms.
 */
using Brinotro.Core.Domain.UnitOfWorks;
using EPRFODataService.Brinotro.Service.EPRF.Domain.PurchaseRequisitionForms;

namespace FensaNor.EPRF.Domain.PurchaseRequisitionForms;

public interface IEPRFUnitOfWork : IUnitOfWork
{
    IGenericRepository<PurchaseRequisitionForm> PurchaseRequisitionFormRepository { get; }
}
