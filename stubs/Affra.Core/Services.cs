/*
 * Stand-in for the maker's library Affra.Core (not served by any registry): the generic service
 * over a unit of work's repository, only the members the EPRF code calls.
 */
using Brinotro.Core.Domain.UnitOfWorks;

namespace Affra.Core.Domain.Services
{
    public interface IGenericService<T> where T : class
    {
        IQueryable<T> Get();

        Task<T> InsertAsync(T model, CancellationToken cancellationToken = default);

        Task<T> UpdateAsync(T model, object id, CancellationToken cancellationToken = default);

        Task DeleteAsync(T model, CancellationToken cancellationToken = default);
    }

    public interface IUnitGenericService<T, TUnitOfWork> : IGenericService<T> where T : class where TUnitOfWork : IUnitOfWork
    {
    }

    public class UnitGenericService<T, TUnitOfWork>(TUnitOfWork unitOfWork) : IUnitGenericService<T, TUnitOfWork> where T : class where TUnitOfWork : IUnitOfWork
    {
        private IGenericRepository<T> Repository => unitOfWork.GetGenericRepository<T>();

        public IQueryable<T> Get() => Repository.Get();

        public Task<T> InsertAsync(T model, CancellationToken cancellationToken = default) => Repository.InsertAsync(model, cancellationToken);

        public Task<T> UpdateAsync(T model, object id, CancellationToken cancellationToken = default) => Repository.UpdateAsync(model, id, cancellationToken);

        public Task DeleteAsync(T model, CancellationToken cancellationToken = default) => Repository.DeleteAsync(model, cancellationToken);
    }
}
